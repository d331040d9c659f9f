/*
 * Request and row models for two paged order listings, sales performance and order verification,
 * nested in OrderCheckDto. Both requests take the same department, salesRepresentative and
 * searchDate strings plus int paging. The verification row repeats the performance row's values
 * and adds confirmation, balance and postponement fields.
 */
namespace Ralrolix.RF.Dtos
{
    public class OrderCheckDto
    {
        public class SalesPerformanceParamModel
        {
            public string department { set; get; }
            public string salesRepresentative { set; get; }
            public string searchDate { set; get; }
            public int pageIndex { set; get; }
            public int pageSize { set; get; }
        }
        /// <summary>
        /// Amounts such as orderAmount and dealerQuta are strings, so any sum or comparison needs a
        /// parse first.
        /// </summary>
        public class SalesPerformanceDataModel
        {
            public string state { set; get; }
            public string salesName { set; get; }
            public string customerName { set; get; }
            public string orderAmount { set; get; }
            public string dealer { set; get; }
            public string dealerQuta { set; get; }
            public string confirmSales { set; get; }
        }


        public class OrderVerificationParamModel
        {
            public string department { set; get; }
            public string salesRepresentative { set; get; }
            public string searchDate { set; get; }
            public int pageIndex { set; get; }
            public int pageSize { set; get; }
        }
        /// <summary>
        /// isConfirm is a string rather than a bool, so the type places no limit on which text
        /// values it carries.
        /// </summary>
        public class OrderVerificationDataModel
        {
            public string state { set; get; }
            public string confirmDate { set; get; }
            public string salesName { set; get; }
            public string customerName { set; get; }
            public string orderAmount { set; get; }
            public string dealer { set; get; }
            public string dealerQuta { set; get; }
            public string orderBalance { set; get; }
            public string isConfirm { set; get; }
            public string reason { set; get; }
            public string postponedMonth { set; get; }
        }
    }
}
