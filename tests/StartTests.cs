using System.Linq;
using Xunit;

namespace VelneNor.Tests
{
    public class SignatureCodeTests
    {
        [Fact]
        public void AllocatorSignaturesCarryTheKindCode()
        {
            using (var app = new App())
            {
                string Sig(RodzajPakietuPodzielnika kind) => (string)app.Call("ciagPodzielnika", "305419896", kind);
                Assert.Equal("B009" + "78563412" + "FF08B2" + "13", Sig(RodzajPakietuPodzielnika.RKP));
                Assert.EndsWith("16", Sig(RodzajPakietuPodzielnika.RKR1));
                Assert.EndsWith("17", Sig(RodzajPakietuPodzielnika.RKR2));
                Assert.EndsWith("18", Sig(RodzajPakietuPodzielnika.RKR3));
            }
        }
    }
}
