using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace SalesDetailEntry
{
    /// <summary>共通ツール</summary>
    public static class modMyTool
    {
        /// <summary>文字列を数値にする（"/" "," は除く）。数値でなければ 0</summary>
        public static int fncCheck_CInt(string strValue)
        {
            long lngRet = fncCheck_CLng(strValue);
            return lngRet > int.MaxValue || lngRet < int.MinValue ? 0 : (int)lngRet;
        }

        public static long fncCheck_CLng(string strValue)
        {
            long lngRet;
            string strNum = (strValue ?? "").Replace("/", "").Replace(",", "").Trim();
            return long.TryParse(strNum, out lngRet) ? lngRet : 0;
        }

        /// <summary>税区分 2 は 非課税、それ以外は税率 %</summary>
        public static string fncGetTaxName(int intTAXKUBN, decimal decRITU)
        {
            return intTAXKUBN == 2 ? "非課税" : Strings.Format(decRITU, "0") + "%";
        }

        /// <summary>端数処理（0:切捨て 1:四捨五入 2:切上げ）。intKeta は小数桁数</summary>
        public static decimal fncRound(decimal decValue, int intKeta, int intMode)
        {
            decimal decScale = 1m;
            for (int i = 0; i < intKeta; i++) decScale *= 10m;
            decimal decAbs = Math.Abs(decValue) * decScale;
            switch (intMode)
            {
                case 1: decAbs = Math.Floor(decAbs + 0.5m); break;
                case 2: decAbs = Math.Ceiling(decAbs); break;
                default: decAbs = Math.Floor(decAbs); break;
            }
            return Math.Sign(decValue) * decAbs / decScale;
        }

        /// <summary>商品コードのチェック（数字13桁まで、8桁・13桁はJANチェックデジット）</summary>
        public static bool fncCheckJAN_Tool(string strJAN, bool blnNoMsg)
        {
            string strMsg = "";
            if (strJAN.Length > 13 || strJAN.Trim('0', '1', '2', '3', '4', '5', '6', '7', '8', '9') != "")
            {
                strMsg = "商品コードは数字13桁までで入力して下さい";
            }
            else if (strJAN.Length == 8 || strJAN.Length == 13)
            {
                int intSum = 0;
                for (int i = 0; i < strJAN.Length - 1; i++)
                {
                    intSum += (strJAN[strJAN.Length - 2 - i] - '0') * (i % 2 == 0 ? 3 : 1);
                }
                if ((10 - intSum % 10) % 10 != strJAN[strJAN.Length - 1] - '0')
                {
                    strMsg = "JANコードのチェックデジットが正しくありません";
                }
            }
            if (strMsg == "") return true;
            if (!blnNoMsg)
            {
                MessageBox.Show(strMsg, "確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return false;
        }

        /// <summary>カレンダーを表示し、選んだ日を yyyy/MM/dd で ctrl に入れる。選んだら True</summary>
        public static bool subShowCalendar(object ctrl, Form frmOwner)
        {
            Control objCtrl = (Control)ctrl;
            DateTime dtm;
            using (var frm = new Form())
            {
                var cal = new MonthCalendar { MaxSelectionCount = 1, Location = new System.Drawing.Point(5, 5) };
                var btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(5, 175) };
                var btnCancel = new Button { Text = "ｷｬﾝｾﾙ", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(90, 175) };
                if (DateTime.TryParse(objCtrl.Text, out dtm)) cal.SetDate(dtm);
                cal.DateSelected += (s, e) => frm.DialogResult = DialogResult.OK;
                frm.Text = "カレンダー";
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ClientSize = new System.Drawing.Size(240, 210);
                frm.AcceptButton = btnOK;
                frm.CancelButton = btnCancel;
                frm.Controls.AddRange(new Control[] { cal, btnOK, btnCancel });
                if (frm.ShowDialog(frmOwner) != DialogResult.OK) return false;
                objCtrl.Text = cal.SelectionStart.ToString("yyyy/MM/dd");
            }
            return true;
        }
    }
}
