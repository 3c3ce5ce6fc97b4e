using System.Drawing;
using PowerNap.UI.Resources;
using Xunit;

namespace PowerNap.UI.Tests
{
    /// <summary>
    /// Tests of the look-ups of UI strings, messages and images
    /// </summary>
    public class GlobalizedTests
    {
        /// <summary>
        /// Each look-up gives its resource's value for a name it holds, and null for a name it lacks
        /// </summary>
        [Fact]
        public void LookUpsReadTheirResources()
        {
            Assert.Equal("Search", Globalized.GetUIString("SEARCH_BUTTON_TEXT"));
            Assert.Null(Globalized.GetUIString("NO_SUCH_NAME"));
            Assert.Equal("Please select a valid value.", Globalized.GetUIMessageString("SELECT_VALUE_ERROR_MESSAGE"));
            Assert.Equal("Problem in connecting to the server.\n\nCheck your network connection.", Globalized.GetUIMessageString("ERROR_WS"));
            Assert.Null(Globalized.GetUIMessageString("NO_SUCH_NAME"));
            Assert.Equal(new Size(16, 16), Assert.IsType<Bitmap>(Globalized.GetImage("radiobutton_on")).Size);
            Assert.Null(Globalized.GetImage("NO_SUCH_NAME"));
        }
    }
}
