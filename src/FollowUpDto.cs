/*
 * Plain data carriers for follow-up screens, nested inside FollowUpDto. They hold input rows with
 * one customer's figures per year or per month, and parameter and row models for paged year, month
 * and region listings. Every date, amount and text value is typed as string, so parsing and
 * checking those values is left to whoever reads them. Only the paging numbers are int. No type
 * holds logic or refers to another.
 */
namespace Ralrolix.RF.Dtos
{
    public class FollowUpDto
    {
        /// <summary>
        /// Holds one customer's year as twelve month fields in calendar order. The September field
        /// is spelled SeptPD, so a name-based binder fills it only from that exact key.
        /// </summary>
        public class InputYeartStartPDModel
        {
            public string customerCode { set; get; }
            public string customerName { set; get; }
            public string year { set; get; }
            public string JanPD { set; get; }
            public string FebPD { set; get; }
            public string MarPD { set; get; }
            public string AprPD { set; get; }
            public string MayPD { set; get; }
            public string JunPD { set; get; }
            public string JulPD { set; get; }
            public string AugPD { set; get; }
            public string SeptPD { set; get; }
            public string OctPD { set; get; }
            public string NovPD { set; get; }
            public string DecPD { set; get; }

        }
        /// <summary>
        /// Has the same fields as InputMonthPDModel plus stock, so code that copies between the two
        /// has one extra value to carry or drop.
        /// </summary>
        public class InputMonthPD_fenModel
        {
            public string SN { get; set; }
            public string customerCode { set; get; }
            public string customerName { set; get; }
            public string month { set; get; }
            public string monthPD { set; get; }
            public string monthReality { set; get; }
            public string stock { set; get; }
            public string question { set; get; }
            public string measure { set; get; }
            public string finishTime { set; get; }
            public string userid { set; get; }
            public string person { set; get; }
        }
        public class InputMonthPDModel
        {
            public string SN { get; set; }
            public string customerCode { set; get; }
            public string customerName { set; get; }
            public string month { set; get; }
            public string monthPD { set; get; }
            public string monthReality { set; get; }
            public string question { set; get; }
            public string measure { set; get; }
            public string finishTime { set; get; }
            public string userid { set; get; }
            public string person { set; get; }
        }



        /// <summary>
        /// When a request omits pageIndex or pageSize, they bind as 0, the int default, since
        /// nothing here sets another starting value.
        /// </summary>
        public class YearBeginParamModel
        {
            public string year { set; get; }
            public int pageIndex { set; get; }
            public int pageSize { set; get; }
        }
        public class YearBeginDataModel
        {
            public string inputDate { set; get; }
            public string year { set; get; }
            public string creater { set; get; }
            public string createTime { set; get; }
        }


        /// <summary>
        /// Filters by a single searchDate string rather than a year; its paging fields behave as in
        /// YearBeginParamModel.
        /// </summary>
        public class MonthBeginParamModel
        {
            public string searchDate { set; get; }
            public int pageIndex { set; get; }
            public int pageSize { set; get; }
        }
        public class MonthBeginDataModel
        {
            public string inputDate { set; get; }
            public string fillDate { set; get; }
            public string creater { set; get; }
            public string createTime { set; get; }
        }

        public class RegionAllParamModel
        {
            public string searchDate { set; get; }
            public int pageIndex { set; get; }
            public int pageSize { set; get; }
        }
        public class RegionAllDataModel
        {
            public string region { set; get; }
            public string fillDate { set; get; }
        }
    }

}
