using Pity.Base;
using Xunit;

namespace PitScan2017.Tests
{
    public class OptionsTests
    {
        [Fact]
        public void OppListIsReadFromResources()
        {
            var list = OppSettings.GetProOpp();
            Assert.NotEmpty(list.Items);
        }
    }
}
