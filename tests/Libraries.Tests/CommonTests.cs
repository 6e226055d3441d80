using Obrabex.Library.Common;
using Xunit;

namespace Libraries.Tests
{
    public class CommonTests
    {
        [Fact]
        public void ConvertDigit_GivesChineseUpperCaseMoney()
        {
            Assert.Equal("壹佰贰拾叁元肆角伍分", ConvertDigit.ToChineseMoney(123.45m));
        }
    }
}
