using DingTalkRevokeMsgPatcher.Plugin.Install;
using Xunit;

namespace Tests
{
    public class ResultCodeEnumTests
    {
        [Fact]
        public void CodesAreTheOnesCallersGet()
        {
            Assert.Equal(500, (int)ResultCodeEnum.Failed);
            Assert.Equal(200, (int)ResultCodeEnum.Success);
            Assert.Equal(510, (int)ResultCodeEnum.NotSupport);
            Assert.Equal(511, (int)ResultCodeEnum.ExtractZipError);
        }
    }
}
