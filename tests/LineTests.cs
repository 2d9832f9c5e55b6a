using System;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using SalesDetailEntry;
using Xunit;

namespace SalesDetailEntry.Tests
{
    public class LineTests
    {
        /// <summary>The screen with a staff code, as a user fills the header before the lines.</summary>
        public static SalesDetailForm Open()
        {
            var frm = Screen.Open();
            frm.txtTanto.Text = "101";
            return frm;
        }

        /// <summary>Keys a value into a cell of the grid and leaves it, as a user does.</summary>
        public static void Key(SalesDetailForm frm, int row, string cell, string value)
        {
            var grid = (DataGridView)frm.mrsMeisai;
            grid.Focus();
            grid.CurrentCell = grid.Rows[row].Cells[cell];
            grid.BeginEdit(true);
            grid.EditingControl.Text = value;
            grid.CurrentCell = grid.Rows[row].Cells["TAX"];
            Application.DoEvents();
        }

        static object[] Line(SalesDetailForm frm, int row, params string[] cells)
        {
            return Array.ConvertAll(cells, c => frm.mrsMeisai[row, c].Value == null ? null : frm.mrsMeisai[row, c].Value.ToString());
        }

        [Fact]
        public void ProductCodeFillsLine()
        {
            using (var frm = Open())
            {
                Key(frm, 0, "JAN", "4901234567894");
                Assert.Equal(new object[] { "10", "ワイシャツ", "WS-001", "白", "M", "東京商事", "通年", "10%", "1000", "1000" },
                    Line(frm, 0, "ITEM", "JAN_NM", "HINBAN_CD", "COLOR", "SIZE_A", "SIIRE_NM", "KISETU", "TAX", "HKIN", "URKEI"));
                Assert.Equal(2, frm.mrsMeisai.RowCount);

                var shown = Screen.Answer("OK");
                Key(frm, 1, "JAN", "4901234567924");
                Key(frm, 1, "JAN", "4901234567893");
                Assert.Equal(new[] { "商品未登録", "JANコードのチェックデジットが正しくありません" }, shown.ToArray());
                Assert.Equal("JAN", frm.mrsMeisai.CurrentCell.Name);
                Assert.Equal(2, frm.mrsMeisai.RowCount);
            }
            using (var frm = Screen.Open())    // 担当者が空のまま
            {
                Key(frm, 0, "JAN", "4901234567894");
                Assert.Equal(new[] { "ワイシャツ", "1,100" }, new[] { frm.mrsMeisai[0, "JAN_NM"].Value, frm.lblTotal.Text });
            }
        }

        [Fact]
        public void EnterMovesToNextCellAndOnToNextLine()
        {
            using (var frm = Open())
            {
                frm.mrsMeisai.Focus();
                Screen.Type(frm, "4901234567894\r");
                Assert.Equal("0 KOSU", frm.mrsMeisai.CurrentRow.Index + " " + frm.mrsMeisai.CurrentCell.Name);
                Screen.Type(frm, "\r\r\r4901234567900\r");    // 売上単価, 割引率, next line
                Assert.Equal(new object[] { "ワイシャツ", "緑茶" }, new[] { frm.mrsMeisai[0, "JAN_NM"].Value, frm.mrsMeisai[1, "JAN_NM"].Value });
                Screen.Type(frm, "\r\r\r0\r");
                Assert.Equal("2 ITEM", frm.mrsMeisai.CurrentRow.Index + " " + frm.mrsMeisai.CurrentCell.Name);
            }
        }

        [Fact]
        public void TypedQuantityReplacesValueOfEnteredCell()
        {
            using (var frm = Open())
            {
                Key(frm, 0, "JAN", "4901234567894");
                ((DataGridView)frm.mrsMeisai).CurrentCell = frm.mrsMeisai.Rows[0].Cells["KOSU"];
                Screen.Type(frm, "3\r");
                Assert.Equal(3m, frm.mrsMeisai[0, "KOSU"].Value);
            }
        }

        [Fact]
        public void DepartmentLineTakesPriceAndCost()
        {
            using (var frm = Open())
            {
                Key(frm, 0, "JAN", "0");
                Assert.True(frm.mrsMeisai[0, "ITEM"].Selectable && frm.mrsMeisai[0, "HKIN"].Selectable);
                Key(frm, 0, "ITEM", "20");
                Assert.Equal(new object[] { "食品", "8%" }, Line(frm, 0, "JAN_NM", "TAX"));
                Key(frm, 0, "HKIN", "500");
                Key(frm, 0, "KOSU", "2");
                Assert.Equal(new object[] { "500", "500", "1000" }, Line(frm, 0, "HKIN", "URKIN", "URKEI"));
                Assert.Equal(new[] { 500m, 540m, 1000m }, new[] { modH0501YA.gudtMeisai[1].decDKIN, modH0501YA.gudtMeisai[1].decDKINS, modH0501YA.gudtMeisai[1].decDKEI });

                var shown = Screen.Answer("OK");
                Key(frm, 1, "JAN", "0");
                Key(frm, 1, "ITEM", "99");
                Assert.Equal(new[] { "部門未登録" }, shown.ToArray());
            }
        }

        [Fact]
        public void EditingRecomputesLineForEachTaxKind()
        {
            using (var frm = Open())
            {
                Key(frm, 0, "JAN", "4901234567894");    // tax kind 0, 1000 + 10 %
                Key(frm, 0, "KOSU", "3");
                Key(frm, 0, "WARIBIKI", "10");
                Assert.Equal(new object[] { "900", "300", "2700" }, Line(frm, 0, "URKIN", "NEBIKI", "URKEI"));
                Assert.Equal(2970m, modH0501YA.gudtMeisai[1].decURKES);

                Key(frm, 1, "JAN", "4901234567931");    // tax kind 1, 3000 with tax
                Key(frm, 1, "WARIBIKI", "10");
                Assert.Equal(new object[] { "3000", "2700", "300" }, Line(frm, 1, "HKIN", "URKIN", "NEBIKI"));
                Assert.Equal(2728m - 272m, modH0501YA.gudtMeisai[2].decURKIN);

                Key(frm, 2, "JAN", "4901234567917");    // tax kind 2, non-taxable
                Key(frm, 2, "URKIN", "800");
                Assert.Equal(new object[] { "非課税", "800", "20", "200" }, Line(frm, 2, "TAX", "URKIN", "WARIBIKI", "NEBIKI"));
                Assert.Equal(800m, modH0501YA.gudtMeisai[3].decURKINS);

                Key(frm, 3, "JAN", "4901234567948");    // department 40 forbids discounts
                Assert.False(frm.mrsMeisai[3, "WARIBIKI"].Enabled || frm.mrsMeisai[3, "URKIN"].Enabled);
                Assert.True(frm.mrsMeisai[0, "WARIBIKI"].Enabled);

                var shown = Screen.Answer("OK");
                Key(frm, 0, "WARIBIKI", "101");
                Assert.Equal("割引率は 100% までです", shown[0]);
            }
        }

        [Fact]
        public void TotalsFollowLinesDeleteCheckAndSubtotalDiscount()
        {
            using (var frm = Open())
            {
                Key(frm, 0, "JAN", "4901234567894");    // 1000 at 10 %
                Key(frm, 1, "JAN", "4901234567900");    // 200 at 8 %
                Key(frm, 1, "KOSU", "2");
                Assert.Equal(new[] { "3", "1,400", "132", "1,532", "0" },
                    new[] { frm.lblTkosu.Text, frm.lblTURkei.Text, frm.lblTtax.Text, frm.lblTotal.Text, frm.lblTNebiki.Text });

                Screen.Call(frm, "mrsMeisai_CellContentClick", frm.mrsMeisai, new CellEventArgs(0, "chkDelete"));
                Assert.Equal(new[] { "2", "400", "32", "432" }, new[] { frm.lblTkosu.Text, frm.lblTURkei.Text, frm.lblTtax.Text, frm.lblTotal.Text });
                Screen.Call(frm, "mrsMeisai_CellContentClick", frm.mrsMeisai, new CellEventArgs(0, "chkDelete"));
                Assert.Equal("1,532", frm.lblTotal.Text);

                frm.txt小計値引.Text = "32";
                Screen.Call(frm, "txt小計値引_LostFocus", frm.txt小計値引, EventArgs.Empty);
                Assert.Equal("1,500", frm.lblTotal.Text);
            }
        }

        [Fact]
        public void RowPastMaxLinesGoesBack()
        {
            using (var frm = Open())
            {
                modH0501YA.gintMaxGYO = 1;
                Key(frm, 0, "JAN", "4901234567894");
                var shown = Screen.Answer("OK");
                ((DataGridView)frm.mrsMeisai).CurrentCell = frm.mrsMeisai.Rows[1].Cells["JAN"];
                Application.DoEvents();
                Assert.Equal("登録は最大 1行までです。  追加出来ません。", shown[0]);
                Assert.Equal(0, frm.mrsMeisai.CurrentRow.Index);
            }
        }
    }
}
