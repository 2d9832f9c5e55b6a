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
    }
}
