using System.Windows.Forms;
using Xunit;

namespace dotPicDraw.Tests
{
    public class AppTests : FormTest
    {
        [Fact]
        public void ClosingWithUnsavedWorkAsksAndStaysOpenOnNo()
        {
            Dot(1, 1);
            Answering(() => form.Close(), Reply(DialogResult.No));
            Assert.True(form.Visible);
        }
    }
}
