/*
 * Checks which columns GetMainData and GetPdData fill on a row whose columns all start as DBNull,
 * reading the default files that DefaultFiles places under Application.StartupPath. xUnit builds
 * the fixture once, before the first test in GetDefaultDataTests, and disposes it after the last,
 * so every test reads the same folder. Each test judges the result either by which columns stay
 * null or by one column's value.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OrderLogic;
using Xunit;

namespace OrderTests
{
    /// <summary>
    /// GetDefaultData reads fxJob\Default under Application.StartupPath. Under dotnet test that is the
    /// test host's folder, not the output folder the build copies the shipped files to, so they are
    /// copied there for the tests and removed after.
    /// </summary>
    public sealed class DefaultFiles : IDisposable
    {
        /// <summary>
        /// Root is the folder GetDefaultData reads; the fxJob folder next to the test assembly is
        /// the source of the copies.
        /// </summary>
        private readonly string Root = Path.Combine(Application.StartupPath, "fxJob");
        private readonly bool Copied;

        public DefaultFiles()
        {
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fxJob");
            // Full paths are compared because when the host runs from the output folder both names
            // point to the same place; then nothing is copied, Copied stays false and Dispose
            // leaves the shipped files in place.
            if (Path.GetFullPath(Root) != Path.GetFullPath(shipped))
            {
                // This is read before CreateDirectory, so Dispose deletes only a folder this
                // fixture created; a folder that already existed keeps living, with its files
                // overwritten.
                Copied = !Directory.Exists(Root);
                Directory.CreateDirectory(Path.Combine(Root, "Default"));
                foreach (string file in Directory.GetFiles(Path.Combine(shipped, "Default")))
                {
                    // Overwrite is on, so a copy left by an earlier run is replaced instead of
                    // making File.Copy throw.
                    File.Copy(file, Path.Combine(Root, "Default", Path.GetFileName(file)), true);
                }
            }
        }

        public void Dispose()
        {
            if (Copied)
            {
                Directory.Delete(Root, true);
            }
        }
    }

    public class GetDefaultDataTests : IClassFixture<DefaultFiles>
    {
        /// <summary>
        /// Every column is an untyped string column with no default, so the new row starts all
        /// DBNull and IsNull later shows exactly which columns a loader wrote; Rows.Add() with no
        /// values both adds and returns the row.
        /// </summary>
        private static DataRow NewRow()
        {
            DataTable table = new DataTable();
            foreach (string column in new[] { "_1_more_receiveitem", "_2_more_transferitem", "_3_less_transferitem", "_4_abnormal_sign",
                "_5_unshelved_toDefaultarea", "_6_abnormal_goodsame_receive", "_7_sum_overtime_notify", "_8_process_byorder",
                "_9_unload_bycarnumber", "_11_callgood_per_handheld", "receive_scan_ruku", "receive_wancheng_scan_paiqian",
                "receive_wancheng_scan_lastloop", "receive_nowork_after_over" })
            {
                table.Columns.Add(column);
            }
            return table.Rows.Add();
        }

        // Receipt types copy _5_ and _6_, dispatch types _11_; all copy the four handheld columns
        [Theory]
        [InlineData("malein", "_11_callgood_per_handheld")]
        [InlineData("invoin", "_11_callgood_per_handheld")]
        [InlineData("saleout", "_5_unshelved_toDefaultarea", "_6_abnormal_goodsame_receive")]
        [InlineData("moveout", "_5_unshelved_toDefaultarea", "_6_abnormal_goodsame_receive")]
        public void BillTypeCopiesItsColumns(string billtype, params string[] untouched)
        {
            DataRow row = NewRow();
            GetDefaultData data = new GetDefaultData();
            data.GetMainData(billtype, row);
            data.GetPdData(billtype, row);
            // Sequences are compared in order, so the expected names must follow the column order
            // in NewRow; for saleout the null columns must be exactly _5_ then _6_.
            Assert.Equal(untouched, row.Table.Columns.Cast<DataColumn>().Where(c => row.IsNull(c)).Select(c => c.ColumnName));
        }

        // One instance reads each bill type's own file, not the first one it read
        [Fact]
        public void OneInstanceCopiesEachBillTypesOwnDefaults()
        {
            GetDefaultData data = new GetDefaultData();
            // This row is thrown away; the call only leaves the instance having read the malein
            // file first.
            data.GetMainData("malein", NewRow());
            DataRow row = NewRow();
            data.GetMainData("saleout", row);
            Assert.Equal("0", row["_11_callgood_per_handheld"]);
        }

        [Fact]
        public void UnknownTypeHasNoFileAndLeavesTheRowUntouched()
        {
            DataRow row = NewRow();
            new GetDefaultData().GetMainData("other", row);
            new GetDefaultData().GetPdData("other", row);
            // Each method runs on its own instance, and the row staying all DBNull shows that
            // neither call threw or wrote anything.
            Assert.True(row.ItemArray.All(v => v == DBNull.Value));
        }
    }
}
