/*
 * Top-level request and response models for searching organisation people and for managing sets
 * that tie a sales person to member persons. List requests carry page and size, and the matching
 * responses echo page and size and add total plus a data list. Set identifiers are long while
 * person identifiers are decimal, so the two kinds of id need a conversion to be compared or
 * swapped.
 */
using System.Collections.Generic;

namespace Ralrolix.RF.Dtos
{
    public class OrganPersonReq
    {
        public int page { get; set; }
        public int size { get; set; }
        public string keyword { get; set; }
    }
    public class onlyselected
    {
        public int page { get; set; }
        public int size { get; set; }
        public long setid { get; set; }
    }
    public class SelectConfigReq
    {
        public string salesname { get; set; }
        public int page { get; set; }
        public int size { get; set; }
    }
    /// <summary>
    /// data starts as null, since no list is created here, so readers that loop over it need a null
    /// check when no list was assigned.
    /// </summary>
    public class SelectConfigRes
    {
        public int page { get; set; }
        public int size { get; set; }
        public int total { get; set; }
        public List<SelectConfigResResult> data { get; set; }
    }
    public class SelectConfigResResult
    {
        public long id { get; set; }
        public string salesname { get; set; }
        public string member { get; set; }
        public string enable { get; set; }
    }
    public class SelectSingleConfigRes
    {
        public long setid { get; set; }
        public string salesname { get; set; }
        public decimal salespersonid { get; set; }
        public List<Member> Member { get; set; }
    }
    public class Member
    {
        public long memberid { get; set; }
        public decimal personid { get; set; }
        public string membername { get; set; }
    }
    public class OrganPersonRes
    {
        public int page { get; set; }
        public int size { get; set; }
        public int total { get; set; }
        public List<Result> data { get; set; }
    }
    public class Result
    {
        public string userid { get; set; }
        public decimal personid { get; set; }
        public string username { get; set; }
        public string userphone { get; set; }
        public string userdepartment { get; set; }
        public string userrole { get; set; }
    }
    public class AddConfigReq
    {
        public decimal salesadviser { get; set; }
        public List<decimal> member { get; set; }
    }
    public class value
    {
        public List<string> state { get; set; }
    }
    /// <summary>
    /// Repeats AddConfigReq's two fields and adds a long salessetid, the same type as the setid and
    /// id values in the set responses.
    /// </summary>
    public class UpdateConfigReq
    {
        public long salessetid { get; set; }
        public decimal salesadviser { get; set; }
        public List<decimal> member { get; set; }
    }
    public class GetSalesAgentInfoRes
    {
        public List<InfoResult> inforesult { get; set; }
    }
    /// <summary>
    /// Groups personinfo entries under one rolename; GetSalesAgentInfoRes holds a list of these
    /// groups.
    /// </summary>
    public class InfoResult
    {
        public string rolename { get; set; }
        public List<personinfo> personinfo { get; set; }
    }
    public class personinfo
    {
        public string headurl { get; set; }
        public string personname { get; set; }
        public string personcode { get; set; }
        public string personstate { get; set; }
    }
}
