/*
 * Models for uploading sales order records and listing them, nested in SalesUploadDto.
 * AddSalesUploadModel carries data-annotation validation attributes, and GetSalesUploadListModel
 * holds filters and paging for a list request. GetSalesUploadListResult returns page, size, total
 * and SalesResult rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Ralrolix.RF.Dtos
{
    public class SalesUploadDto
    {
        public class UpLoadSalesFileModel
        {
            public long OrderUploadid { get; set; }
            public string SalesName { get; set; }
            public string Time { get; set; }
        }

        /// <summary>
        /// idlist holds long ids, the same type as SalesResult.id.
        /// </summary>
        public class selected
        {
            public List<long> idlist { set; get; }
        }

        /// <summary>
        /// The model-validation attributes return these messages when a check fails. On the string
        /// time field and the nullable amount and salesperson fields, a null value fails the check.
        /// </summary>
        public class AddSalesUploadModel
        {
            /// <summary>
            /// An empty or whitespace-only time also fails, because Required rejects those for
            /// strings by default. A malformed date string still passes.
            /// </summary>
            [Required(ErrorMessage = "日期不能为空")]
            public string time { set; get; }
            /// <summary>
            /// Only null fails here; an ordermoney of 0 or a negative amount passes, since Required
            /// makes no range check.
            /// </summary>
            [Required(ErrorMessage = "订单金额不能为空")]
            public decimal? ordermoney { set; get; }
            [Required(ErrorMessage = "销售人不能为空")]
            public decimal? refsalesmangerpersonid { set; get; }
            
        }

        public class GetSalesUploadListModel
        {
            public string value { set; get; }
            public string starttime { set; get; }
            public string endtime { set; get; }
            /// <summary>
            /// saleid is a list of decimal ids and stays null when a request leaves it out.
            /// </summary>
            public List<decimal> saleid { set; get; }
            public int page { set; get; }
            public int size { set; get; }
        }

        public class GetSalesUploadListResult
        {
            public int page { get; set; }
            public int size { get; set; }
            public int total { get; set; }
            public List<SalesResult> data { get; set; }
        }

        public class SalesResult
        {
            public long id { get; set; }
            public decimal ordermoney { get; set; }
            public string time { get; set; }
            public decimal salesmanagersetid { get; set; }
            public string salesname { get; set; }
            public decimal salesid { get; set; }
            public string salemanagername { get; set; }
            public decimal salemanagerid { get; set; }
            public decimal attachmentid { get; set; }
            public string attachmentname { get; set; }
            public string uploadtime { get; set; }
        }
    }
   

   
}
