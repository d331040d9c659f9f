/*
 * Checks that client JSON binds into the DTO models and that models serialize back under their
 * class property names, using the same Wire.Options as the example program. Most tests bind a
 * request model with Bind and compare its properties, then serialize a response model with Write
 * and read fields from the parsed JsonElement. Binding ignores name case, but writing keeps the
 * class spelling and GetProperty matches case-sensitively, so these reads catch a renamed
 * property. The last test also runs Wire.Check to pin which validation messages appear, and in
 * what order.
 */
using System.Text.Json;
using Xunit;

namespace Ralrolix.RF.Dtos.Tests
{
    /// <summary>Binds client JSON and writes models back with the example's own Wire settings.</summary>
    public class ModelsTests
    {
        /// <summary>
        /// Deserializes with the shared options, so JSON keys bind whatever their casing.
        /// </summary>
        static T Bind<T>(string json) => JsonSerializer.Deserialize<T>(json, Wire.Options);

        /// <summary>
        /// Serializes with the runtime type from model.GetType(), so all of that type's properties
        /// are written, then parses the text so tests can read fields by their written names.
        /// </summary>
        static JsonElement Write(object model) =>
            JsonDocument.Parse(JsonSerializer.Serialize(model, model.GetType(), Wire.Options)).RootElement;

        [Fact]
        public void FollowUpPlanBindsAllTwelveMonthsAndRowsLeaveUnderTheirNames()
        {
            // The month keys reach JanPD through DecPD, including the SeptPD spelling.
            var plan = Bind<FollowUpDto.InputYeartStartPDModel>("""
                {"customerCode":"C01","customerName":"华东","year":"2026",
                 "JanPD":"1","FebPD":"2","MarPD":"3","AprPD":"4","MayPD":"5","JunPD":"6",
                 "JulPD":"7","AugPD":"8","SeptPD":"9","OctPD":"10","NovPD":"11","DecPD":"12"}
                """);
            // The array lists the properties in calendar order, so a key bound to the wrong month
            // breaks the sequence.
            var months = new[] { plan.JanPD, plan.FebPD, plan.MarPD, plan.AprPD, plan.MayPD, plan.JunPD,
                                 plan.JulPD, plan.AugPD, plan.SeptPD, plan.OctPD, plan.NovPD, plan.DecPD };
            // Range(1, 12) yields "1" through "12"; the month sent as "9" must land in SeptPD at
            // index 8.
            Assert.Equal(Enumerable.Range(1, 12).Select(m => m.ToString()), months);
            Assert.Equal("华东", plan.customerName);

            // Only some row fields are set; the test reads back stock and monthReality.
            var row = Write(new FollowUpDto.InputMonthPD_fenModel { SN = "1", monthPD = "100", monthReality = "90", stock = "15" });
            Assert.Equal("15", row.GetProperty("stock").GetString());
            Assert.Equal("90", row.GetProperty("monthReality").GetString());
        }

        [Fact]
        public void FunnelQueriesBindAndRowsLeaveWithCustomerNumAndIdCustomerList()
        {
            var query = Bind<FunnelDto.FunnelVisitParamModel>("""
                {"department":"销售一部","startDate":"2026-01-01","endDate":"2026-06-30","pageIndex":1,"pageSize":10}
                """);
            // Comparing one tuple checks all three bound strings in a single assertion.
            Assert.Equal(("销售一部", "2026-01-01", "2026-06-30"), (query.department, query.startDate, query.endDate));

            // Writing a List produces a JSON array, with one object per row in insertion order.
            var rows = Write(new List<FunnelDto.FunnelStateDataModel>
            {
                new FunnelDto.FunnelStateDataModel { sn = 1, buName = "BU", visitResult = "初访", customerNum = 2, idCustomerList = "11,12" },
                new FunnelDto.FunnelStateDataModel { sn = 2, buName = "BU", visitResult = "成交", customerNum = 1, idCustomerList = "13" },
            });
            Assert.Equal(2, rows.GetArrayLength());
            Assert.Equal(2, rows[0].GetProperty("customerNum").GetInt32());
            // The second row carries a single id, so idCustomerList stays the plain string "13".
            Assert.Equal("13", rows[1].GetProperty("idCustomerList").GetString());
        }

        [Fact]
        public void OrderCheckQueryBindsAndVerificationRowLeavesUnderItsNames()
        {
            var query = Bind<OrderCheckDto.OrderVerificationParamModel>("""
                {"department":"华北","salesRepresentative":"张三","searchDate":"2026-11","pageIndex":1,"pageSize":15}
                """);
            Assert.Equal(("张三", "2026-11", 15), (query.salesRepresentative, query.searchDate, query.pageSize));

            // The values are strings, so they must come back as JSON strings for GetString to
            // succeed.
            var row = Write(new OrderCheckDto.OrderVerificationDataModel { dealerQuta = "500", isConfirm = "1", postponedMonth = "2" });
            Assert.Equal("500", row.GetProperty("dealerQuta").GetString());
            Assert.Equal("1", row.GetProperty("isConfirm").GetString());
        }

        [Fact]
        public void ConfigRequestBindsMembersAndSingleConfigLeavesWithItsMemberList()
        {
            // The JSON number array for member binds element by element.
            var update = Bind<UpdateConfigReq>("""{"salessetid":3,"salesadviser":101,"member":[201,202]}""");
            // The literal suffixes L and m give the expected element types for salessetid and
            // salesadviser.
            Assert.Equal((3L, 101m), (update.salessetid, update.salesadviser));
            // The bound member values 201 and 202 compare equal to the decimals 201m and 202m, in
            // order.
            Assert.Equal(new[] { 201m, 202m }, update.member);

            var config = Write(new SelectSingleConfigRes
            {
                setid = 3,
                salesname = "华东组",
                Member = new List<Member>
                {
                    new Member { memberid = 1, personid = 201, membername = "李四" },
                    new Member { memberid = 2, personid = 202, membername = "王五" },
                },
            });
            Assert.Equal("华东组", config.GetProperty("salesname").GetString());
            // The key is read as "Member", with a capital M, because writing keeps the class
            // spelling.
            Assert.Equal("王五", config.GetProperty("Member")[1].GetProperty("membername").GetString());
        }

        [Fact]
        public void SalesMapQueryBindsListsAndHeadCountsLeaveWithPersonDataList()
        {
            // The lowercase keys bind to buId, td and provinceId, and "Area" binds to Area.
            var query = Bind<SalesMapDto.GetVisitIndexDataParamModel>("""
                {"buId":[1,2],"idVisitType":[3],"td":2026,"provinceId":[31,32],"Area":["华东","华南"]}
                """);
            Assert.Equal(new[] { 31m, 32m }, query.provinceId);
            Assert.Equal(new[] { "华东", "华南" }, query.Area);

            var info = Write(new SalesMapDto.GetSalesMapInfoModel
            {
                allCount = 2,
                personDataList = new List<SalesMapDto.GetSalesMapPersonInfDataModel>
                {
                    new SalesMapDto.GetSalesMapPersonInfDataModel
                    {
                        // The first person carries a nested funnel: two results, counts 5 and 2,
                        // and a total of 7.
                        name = "孙七",
                        zongduanloudou = new SalesMapDto.loudou { visitresult = new List<string> { "初访", "成交" }, cuscount = new List<int> { 5, 2 }, total = 7 },
                    },
                    new SalesMapDto.GetSalesMapPersonInfDataModel { name = "周八", YTD = "120" },
                },
            });
            var people = info.GetProperty("personDataList");
            Assert.Equal(2, people.GetArrayLength());
            // Index 1 of cuscount picks the second count, 2, through the nested object.
            Assert.Equal(2, people[0].GetProperty("zongduanloudou").GetProperty("cuscount")[1].GetInt32());
            // The second person sets only YTD, and the test reads that value back.
            Assert.Equal("120", people[1].GetProperty("YTD").GetString());
        }

        [Fact]
        public void UploadListQueryBindsFiltersAndPagedResultLeavesWithItsRows()
        {
            var query = Bind<SalesUploadDto.GetSalesUploadListModel>("""
                {"value":"合同","starttime":"2026-01-01","endtime":"2026-12-31","saleid":[5,6],"page":1,"size":10}
                """);
            Assert.Equal(new[] { 5m, 6m }, query.saleid);
            Assert.Equal(("合同", "2026-12-31"), (query.value, query.endtime));

            var result = Write(new SalesUploadDto.GetSalesUploadListResult
            {
                total = 2,
                data = new List<SalesUploadDto.SalesResult>
                {
                    new SalesUploadDto.SalesResult { id = 1, ordermoney = 1250.5m, attachmentname = "a.xlsx" },
                    new SalesUploadDto.SalesResult { id = 2, ordermoney = 80m, attachmentname = "b.xlsx" },
                },
            });
            // 1250.5m is written as a JSON number and read back exactly with GetDecimal.
            Assert.Equal(1250.5m, result.GetProperty("data")[0].GetProperty("ordermoney").GetDecimal());
            Assert.Equal("b.xlsx", result.GetProperty("data")[1].GetProperty("attachmentname").GetString());
        }

        [Fact]
        public void UploadRequestNeedsTimeAmountAndSalesperson()
        {
            // With only ordermoney sent, the date message and the salesperson message appear, in
            // that order.
            Assert.Equal(new[] { "日期不能为空", "销售人不能为空" },
                Wire.Check(Bind<SalesUploadDto.AddSalesUploadModel>("""{"ordermoney":10}""")));
            // An empty time string fails like a missing one, and the absent ordermoney adds its
            // own message.
            Assert.Equal(new[] { "日期不能为空", "订单金额不能为空" },
                Wire.Check(Bind<SalesUploadDto.AddSalesUploadModel>("""{"time":"","refsalesmangerpersonid":1024}""")));

            // An ordermoney of 0 counts as present, so all three fields together leave no errors.
            var upload = Bind<SalesUploadDto.AddSalesUploadModel>("""{"time":"2026-12-01","ordermoney":0,"refsalesmangerpersonid":1024}""");
            Assert.Empty(Wire.Check(upload));
            // The salesperson id is written as a JSON number, and GetDecimal reads it back as
            // 1024.
            Assert.Equal(1024m, Write(upload).GetProperty("refsalesmangerpersonid").GetDecimal());
        }
    }
}
