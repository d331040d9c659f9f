/*
 * Parameter and result models for a sales map view, nested in SalesMapDto. They cover bar-chart
 * and funnel queries, per-person map markers with visit details, head counts by status, and visit
 * index figures. The chart and funnel queries take single decimal ids, while the map and index
 * queries take lists of ids and area names. Each person marker nests two loudou instances, and
 * GetSalesMapInfoModel nests a list of person markers, so one info result carries the whole map.
 */
using System;
using System.Collections.Generic;

namespace Ralrolix.RF.Dtos
{
    public class SalesMapDto
    {
        public class GetIdNameDataModel
        {
            public decimal id { set; get; }
            public string name { set; get; }
        }

        public class GetBarChartDataParamModel
        {
            public decimal buId { set; get; }
            public decimal idVisitType { set; get; }
            public decimal td { set; get; }
            public decimal provinceId { set; get; }
        }
        /// <summary>
        /// Names and values sit in separate lists. Nothing here keeps each name list the same
        /// length as its value list, so readers that pair them by index rely on whoever fills them.
        /// </summary>
        public class GetBarChartDataDataModel
        {
            public List<string> countName { set; get; }
            public List<decimal> countValue { set; get; }
            public List<string> amountName { set; get; }
            public List<decimal> amountValue { set; get; }
        }

        public class GetVisitFunnelListParamModel
        {
            public decimal buId { set; get; }
            public decimal idVisitType { set; get; }
            public decimal td { set; get; }
            public decimal provinceId { set; get; }
        }
        public class GetVisitFunnelListDataModel
        {
            public decimal value { set; get; }
            public string name { set; get; }
            public string idCustomerList { set; get; }
        }

        /// <summary>
        /// Differs from the funnel list query by taking idPerson in place of buId and provinceId.
        /// </summary>
        public class GetPersonVisitFunnelParamModel
        {
            public decimal idPerson { set; get; }
            public decimal idVisitType { set; get; }
            public decimal td { set; get; }
        }

        public class GetSalesMapPersonInfoParamModel
        {
            public string time { set; get; }
            public List<decimal> buId { set; get; }
            public List<decimal> idVisitType { set; get; }
            public List<string> Area { set; get; }
        }
        /// <summary>
        /// Both amounts are nullable, but craeteTime is not, so an unset time reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public class nowYearDayVRecordModel
        {
            public decimal? idCteater { set; get; }
            public decimal? orderAmount { set; get; }
            public DateTime craeteTime { set; get; }
        }


        public class GetSalesMapPersonInfDataModel
        {
            /// <summary>
            /// Coordinates are strings, so any distance or bounds math needs a parse first.
            /// </summary>
            public string longitude { get; set; }
            public string latitude { get; set; }
            public string city { get; set; }
            public string headimg { get; set; }
            public decimal idPerson { get; set; }
            public string name { get; set; }
            public string carNum { get; set; }//车牌号
            public string area { get; set; }
            public string state { get; set; }//状态
            public decimal idCustomer { get; set; }
            public string customerName { get; set; }//客户名
            public string customerVisitStage { get; set; }
            public string finishProgress { get; set; }//时间进度
            public string startTime { get; set; }//开始拜访时间
            public decimal visitCount { get; set; }
            public string YTD { get; set; }//年度业绩
            public string monthAverage { get; set; }//月均销售额
            public loudou zongduanloudou { set; get; }
            public loudou qudaoloudou { set; get; }
        }
        /// <summary>
        /// total is a separate field that the type does not derive from cuscount. visitresult and
        /// cuscount are separate lists with no length rule between them.
        /// </summary>
        public class loudou
        {
            public List<string> visitresult { set; get; }
            public List<int> cuscount { set; get; }
            public int total { get; set; }
        }
        public class GetSalesMapInfoModel
        {
            public decimal allCount { get; set; }//总人数
            public decimal visitingCount { get; set; }//拜访中
            public decimal journeyCount { get; set; }//转场
            public decimal qjzCount { get; set; }//去接站
            public decimal cjhyCount { get; set; }
            public decimal cjhdCount { get; set; }//参加活动
            public decimal pxCount { get; set; }//培训
            public decimal clwbCount { get; set; }
            public decimal qtCount { get; set; }
            public decimal wrqapCount { get; set; }//外荣起安排
            public List<GetSalesMapPersonInfDataModel> personDataList { get; set; }
        }
        /// <summary>
        /// td is a single decimal here, while buId, idVisitType and provinceId are lists.
        /// </summary>
        public class GetVisitIndexDataParamModel
        {
            public List<decimal> buId { set; get; }
            public List<decimal> idVisitType { set; get; }
            public decimal td { set; get; }
            public List<decimal> provinceId { set; get; }
            public List<string> Area { set; get; }
        }
        /// <summary>
        /// Either end may be null, so working out a duration from these needs both values present.
        /// </summary>
        public class GetInTimeSpanModel
        {
            public DateTime? intime{ set; get; }
            public DateTime? outtime { set; get; }
        }
        /// <summary>
        /// The rate fields are plain decimals with no range kept by the type.
        /// </summary>
        public class GetVisitIndexDataModel
        {
            public decimal visitSumCount { set; get; }
            public decimal validVisitCount { set; get; }
            public decimal validVisitRate { set; get; }
            public decimal orderDiscussCount { set; get; }
            public decimal orderDiscussRate { set; get; }
            public decimal orderAmount { set; get; }
            public decimal averageStayMinutes { set; get; }
        }
    }
}
