/*
 * Request and row models for funnel, terminal and project visit summaries, nested in FunnelDto.
 * Each request type pairs with the row type of the same prefix. The state and project requests
 * filter by a decimal buId, and the visit requests filter by department and by start and end dates
 * given as strings. All requests except FunnelStateParamModel add pageIndex and pageSize.
 */
namespace Ralrolix.RF.Dtos
{
    public class FunnelDto
    {
        public class FunnelStateParamModel
        {
            public decimal buId { set; get; }
        }
        /// <summary>
        /// Shares its exact field set with TerminalStateDataModel. idCustomerList is one string,
        /// not a collection, so any customer ids travel inside it as text.
        /// </summary>
        public class FunnelStateDataModel
        {
            public decimal sn { set; get; }
            public string buName { set; get; }
            public string visitResult { set; get; }
            public int customerNum { set; get; }
            public string idCustomerList { set; get; }
        }


        public class TerminalStateParamModel
        {
            public decimal buId { set; get; }
            public int pageIndex { set; get; }
            public int pageSize { set; get; }
        }
        public class TerminalStateDataModel
        {
            public decimal sn { set; get; }
            public string buName { set; get; }
            public string visitResult { set; get; }
            public int customerNum { set; get; }
            public string idCustomerList { set; get; }
        }


        public class FunnelVisitParamModel
        {
            public string department { set; get; }
            public string startDate { set; get; }
            public string endDate { set; get; }
            public int pageIndex { set; get; }
            public int pageSize { set; get; }
        }
        /// <summary>
        /// Identical in shape to TerminalVisitDataModel; customerNum is an int that stays 0 when a
        /// row leaves it unset.
        /// </summary>
        public class FunnelVisitDataModel
        {
            public string department { set; get; }
            public string visitResult { set; get; }
            public int customerNum { set; get; }
        }


        public class TerminalVisitParamModel
        {
            public string department { set; get; }
            public string startDate { set; get; }
            public string endDate { set; get; }
            public int pageIndex { set; get; }
            public int pageSize { set; get; }
        }
        public class TerminalVisitDataModel
        {
            public string department { set; get; }
            public string visitResult { set; get; }
            public int customerNum { set; get; }
        }


        public class ProjectVisitParamModel
        {
            public decimal buId { set; get; }
            public int pageIndex { set; get; }
            public int pageSize { set; get; }
        }
        /// <summary>
        /// Carries the same values as FunnelStateDataModel except the decimal sn.
        /// </summary>
        public class ProjectVisitDataModel
        {
            public string buName { set; get; }
            public string visitResult { set; get; }
            public int customerNum { set; get; }
            public string idCustomerList { set; get; }
        }
    }
}
