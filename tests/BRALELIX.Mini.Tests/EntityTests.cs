/*
 * Checks the shared helpers that client and server use to exchange and track data: serializing
 * call envelopes and results, comparing version numbers, hashing, encrypting strings, turning
 * changed DataTable rows into entities, tracking entity changes and reading tab-separated
 * clipboard text. Each test builds its input in memory and checks the helper's output directly.
 * Only the clipboard test needs a thread of its own, in a single-threaded apartment.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using BRALELIX.Mini.Entity.UserModel.Business;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Utility;
using Xunit;

namespace BRALELIX.Mini.Tests
{
    /// <summary>
    /// Rules of the shared entity library that the client and the server stand-in rely on.
    /// </summary>
    public class EntityTests
    {
        #region 序列化
        [Fact]
        public void Serializer_RoundTrip_ExeParamWithDtoList()
        {
            Guid company = Guid.NewGuid();
            // This call envelope holds a business class name, a method name, a typed list as its
            // parameter and the caller's session, and each of these must survive the round trip.
            var param = new ExeParam
            {
                ClassName = "BRALELIX.Mini.BLL.Business.BOM_DetailLineBLL",
                MethodName = "EditList",
                Param = new List<BOM_DetailLineResult> { new BOM_DetailLineResult { BDLineID = 7, Model = "LM358", QuotePrice = 1.25m } },
                SessionInfo = new SessionInfo { UserID = 1, CompanyID = company }
            };

            // Serializer produces the wire form and Deserialize rebuilds an object that the caller
            // casts, so the cast fails if the type is not restored.
            var back = (ExeParam)SerializerUtility.Deserialize(SerializerUtility.Serializer(param));

            var line = Assert.Single((List<BOM_DetailLineResult>)back.Param);
            Assert.Equal("EditList", back.MethodName);
            Assert.Equal(company, back.SessionInfo.CompanyID);
            Assert.Equal(7, line.BDLineID);
            Assert.Equal("LM358", line.Model);
            Assert.Equal(1.25m, line.QuotePrice);
            // received objects report no change until edited
            Assert.False(line.HasChanged());
        }

        [Fact]
        public void Serializer_RoundTrip_ExeResultWithPageListDataTable()
        {
            // A DataTable carried inside a PageList has to come back with its rows, column values
            // and null cells intact.
            var table = new DataTable();
            table.Columns.Add("BDLineID", typeof(int));
            table.Columns.Add("Model", typeof(string));
            table.Columns.Add("InquireID", typeof(int));
            // InquireID is left as DBNull to check that a database null comes back as
            // DBNull.Value.
            table.Rows.Add(3, "NE555", DBNull.Value);
            var result = new ExeResult
            {
                Complete = ExeComplete.Success,
                Result = new PageList<BOM_MasterResult> { ResultJoinList = table, TotalCount = 41 }
            };

            var back = (ExeResult)SerializerUtility.Deserialize(SerializerUtility.Serializer(result));

            // IsType checks the exact type, so the deserialized Result has to keep its
            // PageList<BOM_MasterResult> type.
            var page = Assert.IsType<PageList<BOM_MasterResult>>(back.Result);
            Assert.Equal(ExeComplete.Success, back.Complete);
            Assert.Equal(41, page.TotalCount);
            Assert.Equal("NE555", page.ResultJoinList.Rows[0]["Model"]);
            Assert.Equal(DBNull.Value, page.ResultJoinList.Rows[0]["InquireID"]);
        }
        #endregion

        #region 工具
        [Fact]
        public void CompareVerNo_ComparesNumerically()
        {
            // The parts are compared as numbers, so 10 beats 9 in the third part; an ordinal
            // string comparison would put "1.0.10" before "1.0.9".
            Assert.True(CommonUtils.CompareVerNo("1.0.10", "1.0.9") > 0);
            Assert.True(CommonUtils.CompareVerNo("1.0.9", "1.0.10") < 0);
            Assert.Equal(0, CommonUtils.CompareVerNo("1.2.3", "1.2.3"));
        }

        [Fact]
        public void MD5_IsUpperCaseHexOfUtf8()
        {
            // The expected value is a fixed upper-case hexadecimal digest, so any change to the
            // letter case or to the text encoding inside MD5 breaks this check.
            Assert.Equal("E10ADC3949BA59ABBE56E057F20F883E", CommonUtils.MD5("123456"));
        }

        [Fact]
        public void Encrypto_Decrypto_RoundTrip()
        {
            // Mixing Chinese and ASCII text checks that the round trip keeps non-ASCII characters.
            string enc = EncryptUtil.Encrypto("深圳电子 DemoCo");
            Assert.NotEqual("深圳电子 DemoCo", enc);
            Assert.Equal("深圳电子 DemoCo", EncryptUtil.Decrypto(enc));
        }
        #endregion

        #region 变更
        [Fact]
        public void DataTableToEntityForUpdate_ReturnsEditedAddedAndDeletedRows()
        {
            var table = new DataTable();
            table.Columns.Add("BDLineID", typeof(int));
            table.Columns.Add("Model", typeof(string));
            table.Columns.Add("QuotePrice", typeof(decimal));
            table.Columns.Add("IsActive", typeof(int));
            // The primary key lets Rows.Find locate rows by BDLineID below.
            table.PrimaryKey = new[] { table.Columns["BDLineID"] };
            table.Rows.Add(1, "A", 1m, 1);
            table.Rows.Add(2, "B", DBNull.Value, 1);
            table.Rows.Add(3, "C", 3m, 1);
            // AcceptChanges marks rows 1 to 3 as unchanged, so only the edits after it count as
            // changes.
            table.AcceptChanges();
            // Row 1 is modified, row 3 deleted and row 4 added, while row 2 stays unchanged and
            // must not be returned.
            table.Rows.Find(1)["QuotePrice"] = 9.5m;
            table.Rows.Find(3).Delete();
            table.Rows.Add(4, "D", DBNull.Value, 1);

            // The three changed rows give a list of 3 entities, and the unchanged row 2 is left
            // out.
            var list = CommonUtils.DataTableToEntityForUpdate<BOM_DetailLineResult>(table, "BDLineID");

            Assert.Equal(3, list.Count);
            var edited = list.Find(l => l.BDLineID == 1);
            Assert.Equal(9.5m, edited.QuotePrice);
            Assert.Equal("D", list.Find(l => l.BDLineID == 4).Model);
            // DBNull in the added row becomes a null QuotePrice on the entity.
            Assert.Null(list.Find(l => l.BDLineID == 4).QuotePrice);
            var deleted = list.Find(l => l.BDLineID == 3);
            // The deleted row still yields its values from before the delete ("C"), and it comes
            // back with IsActive 3 where the table held 1.
            Assert.Equal("C", deleted.Model);
            Assert.Equal(3, deleted.IsActive);
        }

        [Fact]
        public void HasChanged_ReportsEditsSinceAcceptChanged()
        {
            var line = new BOM_DetailLineResult { Model = "LM358" };
            // A new entity counts as changed until AcceptChanged records its current values.
            Assert.True(line.HasChanged());
            line.AcceptChanged();
            Assert.False(line.HasChanged());
            // Assigning the value it already holds is not a change, so tracking compares values
            // and not assignments.
            line.Model = "LM358";
            Assert.False(line.HasChanged());
            line.Qty = 10;
            Assert.True(line.HasChanged());
            // The list helper reports a change when any item has one, and here both items do: the
            // new entity and the edited line.
            Assert.True(EntityTools.HasChanged(new List<BOM_DetailLineResult> { new BOM_DetailLineResult(), line }));
        }
        #endregion

        #region 剪切板
        [Fact]
        public void ExcelPasteToArray_SplitsTabSeparatedRows()
        {
            string[,] cells = null;
            Exception error = null;
            // Clipboard calls need a single-threaded apartment, so the work runs on its own STA
            // thread, and any exception is carried back through error to be asserted on the test
            // thread.
            var t = new Thread(() =>
            {
                try
                {
                    // The second row has only two cells and the text ends in a line break, so the
                    // result is 2 rows by 3 columns: the short row is padded with an empty string
                    // and no row is made for the end.
                    Clipboard.SetText("LM358\tTI\t100\r\nNE555\tST\r\n");
                    cells = CommonUtils.ExcelPasteToArray();
                }
                catch (Exception ex) { error = ex; }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();

            Assert.Null(error);
            Assert.Equal(2, cells.GetLength(0));
            Assert.Equal(3, cells.GetLength(1));
            Assert.Equal("TI", cells[0, 1]);
            Assert.Equal("NE555", cells[1, 0]);
            Assert.Equal("", cells[1, 2]);
        }
        #endregion
    }
}
