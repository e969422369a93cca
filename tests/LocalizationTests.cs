/*
 * Checks the string-table lookups: a key found in the table gives its text, and a missing key
 * falls back to the given default or leaves the control's text as it was.
 */
using System.Windows.Forms;
using WelleZa.Revit.FramingExtensions4D.SortMark.BuisnessLogic.Converters;
using WelleZa.SmartBrowser.Mui;
using Xunit;

namespace WelleZa.Tests
{
    public class LocalizationTests
    {
        [Fact]
        public void SmartBrowserMui_LooksUpTheStringTable()
        {
            Assert.Equal("Frame", SmartBrowserMui.GetString("CreateFrameMainView", "d"));
            Assert.Equal("d", SmartBrowserMui.GetString("NoSuchKey", "d"));
            // SetControlsText looks each control up by its Name, so the form named cTruss gets
            // table text while the button with an unknown name keeps its own.
            using (var form = new Form { Name = "cTruss", Text = "x" })
            {
                var button = new Button { Name = "NoSuchKey", Text = "keep" };
                form.Controls.Add(button);
                SmartBrowserMui.SetControlsText(form);
                Assert.Equal("Truss", form.Text);
                Assert.Equal("keep", button.Text);
            }
        }

        [Fact]
        public void MuiTranslateExtension_UsesKeyDefaultAndPostfix()
        {
            // Without a default the key itself comes back, an explicitly empty default wins over
            // the key, and Postfix is appended after the looked-up text.
            Assert.Equal("NoSuchKey", new MuiTranslateExtension { Key = "NoSuchKey" }.ProvideValue(null));
            Assert.Equal("", new MuiTranslateExtension("NoSuchKey", "").ProvideValue(null));
            Assert.Equal("Elements:", new MuiTranslateExtension { Key = "cElementsMainView", Postfix = ":" }.ProvideValue(null));
        }
    }
}
