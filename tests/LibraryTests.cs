/*
 * Checks small helpers that run without Revit. It covers the earliest-maximum rule of GetMax, XML
 * reading of distributor settings, ColorRGB conversions between HSL and System.Drawing.Color, the
 * rollback rules of CantReplaceWarningSwallower, two ToString formats and the zero padding of
 * StringEndNumber.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using WelleZa.Licensing;
using WelleZa.Revit.Extentions.Calculate.Heating;
using WelleZa.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using WelleZa.Revit.Extentions.Forms;
using WelleZa.Revit.SmartDetails.Extensions;
using WelleZa.Revit.SmartSheets.Classes;
using WelleZa.Utilities.ColorUtilities;
using Xunit;

namespace WelleZa.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void GetMax_KeepsTheEarliestMaximum_AndThrowsOnEmpty()
        {
            var items = new[] { Tuple.Create("a", 1), Tuple.Create("b", 3), Tuple.Create("c", 3) };
            // b and c tie at 3, and the first one met wins.
            Assert.Equal("b", items.GetMax(t => t.Item2).Item1);
            Assert.Throws<InvalidOperationException>(() => new Tuple<string, int>[0].GetMax(t => t.Item2));
        }

        [Fact]
        public void DistributorConfiguration_ReadsEveryAdd_KeepingRepeatedKeys()
        {
            const string xml = "<configuration><appSettings><add key=\"a\" value=\"1\"/><add key=\"a\" value=\"2\"/><add key=\"b\" value=\"3\"/></appSettings></configuration>";
            var config = (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration)).Deserialize(new StringReader(xml));
            // Both a entries survive in document order, so the settings are read as a list, not as
            // a dictionary.
            Assert.Equal(new[] { "a=1", "a=2", "b=3" }, config.AppSettings.Adds.ConvertAll(a => a.Key + "=" + a.Value));
        }

        [Theory]
        [InlineData(0.5, 255, 128, 0)]
        [InlineData(1.5, 128, 255, 0)]
        [InlineData(2.5, 0, 255, 128)]
        [InlineData(3.5, 0, 128, 255)]
        [InlineData(4.5, 128, 0, 255)]
        [InlineData(5.5, 255, 0, 128)]
        public void ColorRGB_FromHSL_CoversEachSextant(double sixths, int r, int g, int b)
        {
            // Each hue is the middle of one sixth of the colour circle, at full saturation and
            // half lightness. For example, 0.5/6 gives red 255, green about 127.5 and blue 0, and
            // the tolerance of 1 absorbs the rounding of the half.
            var c = ColorRGB.FromHSL(sixths / 6, 1, 0.5);
            Assert.InRange(c.R, r - 1, r + 1);
            Assert.InRange(c.G, g - 1, g + 1);
            Assert.InRange(c.B, b - 1, b + 1);
        }

        [Fact]
        public void ColorRGB_ClampsAlpha_ConvertsAndReadsHslBack()
        {
            // An alpha of 2 lies above the 0 to 1 range and comes out as 255, fully opaque.
            var red = ColorRGB.FromHSLA(0, 1, 0.5, 2);
            Assert.Equal(Color.FromArgb(255, 255, 0, 0).ToArgb(), ((Color)red).ToArgb());
            var back = (ColorRGB)Color.FromArgb(255, 0, 0, 255);
            Assert.Equal(2f / 3, back.H, 3);
            Assert.Equal(1f, back.S, 3);
            Assert.Equal(0.5f, back.L, 3);
            // Zero saturation and zero lightness give black.
            Assert.Equal(0, ColorRGB.FromHSL(0, 0, 0).R);
        }

        static FailureProcessingResult Preprocess(params FailureMessageAccessor[] messages) =>
            new CantReplaceWarningSwallower().PreprocessFailures(new FailuresAccessor(messages));

        [Fact]
        public void CantReplaceWarningSwallower_RollsBackOnRetriesOrCannotMakeType()
        {
            var other = new FailureDefinitionId(Guid.NewGuid());
            var r = FailureResolutionType.Default;
            var result = FailureProcessingResult.Continue;
            // A message with three attempted resolutions shows one Error dialog and rolls back,
            // while the two attempts below still continue.
            Assert.Equal(new[] { "Error" }, Dialogs.Run(() => result = Preprocess(new FailureMessageAccessor(other, r, r, r))));
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, result);

            // A CannotMakeTypeCB message rolls back without any dialog, even beside a message with
            // only one attempt.
            Assert.Empty(Dialogs.Run(() => result = Preprocess(new FailureMessageAccessor(other, r), new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB))));
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, result);

            Assert.Equal(FailureProcessingResult.Continue, Preprocess(new FailureMessageAccessor(other, r, r)));
            // With no messages at all the result is Continue.
            Assert.Equal(FailureProcessingResult.Continue, Preprocess());
        }

        [Fact]
        public void ToString_Formats()
        {
            var symbol = new FamilySymbol(new Document(), new ElementId(42));
            Assert.Equal("symbolId=42;Power=100;Length=2", new RadiatorSymbolInfo(symbol, 100, 2).ToString());
            // Fields left unset print as nothing after their labels.
            Assert.Equal("CurrentMark : A1, New Mark : , Sort Mark Id : , Last Sort Mark Id : , Calculated Index : , Last Calculated Index : ",
                new SortMarkViewItem { CurrentMark = "A1" }.ToString());
        }

        [Theory]
        [InlineData(3, 7, "00")]
        [InlineData(5, 7, "0000")]
        [InlineData(2, 7, "0")]
        [InlineData(1, 12, "")]
        public void StringEndNumber_PadsByOriginalLength(int originalLength, int number, string pad)
        {
            // The pad fills the number up to the original length. For example, 7 in a length of 3
            // gets "00", and 12 is already longer than a length of 1, so it gets no pad.
            Assert.Equal(pad, new StringEndNumber { OriginalNumberLength = originalLength }.GetStringToPad(number));
        }
    }
}
