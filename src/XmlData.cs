using System.Xml;

namespace SalesDetailEntry
{
    /// <summary>画面定義 XML（項目 No, Init, NewSet, Focus, Memo1）</summary>
    public class XmlData
    {
        private readonly XmlDocument mdoc = new XmlDocument();

        public XmlData(string strPath)
        {
            mdoc.Load(strPath);
        }

        /// <summary>項目 1～intMax の定義（添字は項目 No）</summary>
        public modH0501YA.項目Data[] fnc項目Data(int intMax)
        {
            var udt = new modH0501YA.項目Data[intMax + 1];
            foreach (XmlElement el in mdoc.SelectNodes("/画面定義/項目"))
            {
                int intNo = int.Parse(el.GetAttribute("No"));
                udt[intNo].intInit = int.Parse(el.GetAttribute("Init"));
                udt[intNo].strNewSet = el.GetAttribute("NewSet");
                udt[intNo].intFocus = int.Parse(el.GetAttribute("Focus"));
                udt[intNo].strMemo1 = el.GetAttribute("Memo1");
            }
            return udt;
        }
    }
}
