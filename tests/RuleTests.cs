using SalesDetailEntry;
using Xunit;

namespace SalesDetailEntry.Tests
{
    public class RuleTests
    {
        public RuleTests() { Program.subInit(); }

        [Fact]
        public void TaxRateInForceOnDate()
        {
            Assert.Equal(8m, modH0501YA.gobjTaxmf.GetTaxInfo(1, 20190930).RITU);
            Assert.Equal(10m, modH0501YA.gobjTaxmf.GetTaxInfo(1, 20191001).RITU);
            Assert.Equal(8m, modH0501YA.gobjTaxmf.GetTaxInfo(2, 20261210).RITU);
            Assert.Null(modH0501YA.gobjTaxmf.GetTaxInfo(1, 19900101));
        }

        [Fact]
        public void CustomerLookupLiveAndDeleted()
        {
            modH0501YA.gobjKmf.mintKaisya = 1;
            Assert.True(modH0501YA.gobjKmf.fncGetByCCD(1002));
            Assert.False(modH0501YA.gobjKmf.fncGetByCCD(1003));
            Assert.True(modH0501YA.gobjKmf.fncGetByCCD_Deldate(1003));
            Assert.Equal(20250331, modH0501YA.gobjKmf.mudtKMF[0].mintDELDATE);
            Assert.False(modH0501YA.gobjKmf.fncGetByCCD_Deldate(9999));
        }

        [Theory]
        [InlineData(2500000010019L, true, 1001L)]    // label code 25, customer 1001, check digit 9
        [InlineData(1002L, true, 1002L)]             // a typed customer code
        [InlineData(2500000010012L, false, 0L)]      // wrong check digit
        [InlineData(2600000010016L, false, 0L)]      // another label code
        public void CustomerLabelBecomesCustomerCode(long lngIn, bool blnOK, long lngOut)
        {
            var jan = new cls共通処理.cls共通.mClsＪＡＮ管理 { mlngInJAN = lngIn, mintKYAKU_Label_CD = 25 };
            Assert.Equal(blnOK, jan.Fnc顧客ラベル処理());
            Assert.Equal(lngOut, jan.mlngOutJAN);
        }
    
        [Theory]
        [InlineData("4901234567894", true)]
        [InlineData("4901234567893", false)]     // wrong check digit
        [InlineData("49123456", true)]           // JAN-8
        [InlineData("49123457", false)]
        [InlineData("12345", true)]              // an in-store code has no check digit
        [InlineData("49012345678940", false)]    // 14 digits
        [InlineData("12a", false)]
        public void ProductCodeCheck(string strJAN, bool blnOK)
        {
            Assert.Equal(blnOK, modMyTool.fncCheckJAN_Tool(strJAN, true));
        }

        [Theory]
        [InlineData(0, 1098, 1045)]    // rounding down: 1098.9, 1045.45
        [InlineData(1, 1099, 1045)]    // half up
        [InlineData(2, 1099, 1046)]    // up
        public void RoundingModesOfTax(int intMode, int intWithTax, int intWithoutTax)
        {
            var tax = new cls共通.mclsTAX();
            Assert.Equal(intWithTax, tax.GetPriceWithTax(999, 10, 0, intMode));
            Assert.Equal(intWithoutTax, tax.GetPriceWithoutTax(1150, 10, 0, intMode));
            Assert.Equal(-modMyTool.fncRound(10.5m, 0, intMode), modMyTool.fncRound(-10.5m, 0, intMode));
        }
    }
}
