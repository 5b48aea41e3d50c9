/*
 * Checks the data getter that GisAutoCompleteHelper installs on both kinds of box, calling it
 * directly instead of through key presses. A text lookup against the fixture's service must return
 * a list of GeographyInfo. An unreachable address, a path outside the service, or the lookup
 * without text must each give null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NORRAREL.Framework.Client.CoreManager;
using Xunit;

namespace C5.Gis.PostGis.Tests
{
    public class GetterTests : IClassFixture<GisService>
    {
        private readonly GisService service;

        public GetterTests(GisService service)
        {
            this.service = service;
        }

        /// <summary>
        /// The getter of a plain or rich box, as GisAutoCompleteHelper sets it on the box.
        /// </summary>
        private static Tuple<Func<string, object>, Func<object>> Getter(bool rich, string address)
        {
            if (rich)
            {
                AutoCompleteRichTextBox richTextBox = new AutoCompleteRichTextBox();
                GisAutoCompleteHelper.InitGisDataAutoComplete(richTextBox, address, "k", "s");
                // The delegate types choose the overloads: the Func<string, object> binds
                // GetDataSource(string) and the Func<object> binds the one without arguments.
                return Tuple.Create<Func<string, object>, Func<object>>(richTextBox.AutoCompleteGetData.GetDataSource, richTextBox.AutoCompleteGetData.GetDataSource);
            }
            AutoCompleteTextBox textBox = new AutoCompleteTextBox();
            GisAutoCompleteHelper.InitGisDataAutoComplete(textBox, address, "k", "s");
            return Tuple.Create<Func<string, object>, Func<object>>(textBox.AutoCompleteGetData.GetDataSource, textBox.AutoCompleteGetData.GetDataSource);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TextFindsMatchingPlaces(bool rich)
        {
            Func<string, object> lookup = Getter(rich, service.Address).Item1;

            IList<GeographyInfo> places = (IList<GeographyInfo>)lookup("中关村");
            Assert.Equal(new[] { "中关村广场", "中关村软件园" }, places.Select(place => place.Name));
            GeographyInfo first = places[0];
            // X and Y sit in a string array, so the coordinates are strings here and are compared
            // as text.
            Assert.Equal(new[] { "北京市海淀区海淀大街27号", "北京市", "海淀区", "116.3105", "39.9834" }, new[] { first.Address, first.City, first.District, first.X, first.Y });

            Assert.Equal("北京 SKP", ((IList<GeographyInfo>)lookup("北京 SKP")).Single().Name);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void FailuresGiveNull(bool rich)
        {
            // Standard error is captured because the failed request is expected to be logged, not
            // thrown. The finally puts the original writer back even when the assertion fails.
            TextWriter error = Console.Error;
            StringWriter written = new StringWriter();
            Console.SetError(written);
            try
            {
                Assert.Null(Getter(rich, GisService.FreeAddress()).Item1("中关村"));
            }
            finally
            {
                Console.SetError(error);
            }
            Assert.Contains("WebException", written.ToString());

            // The same port under /other/ lies outside the prefix the listener registered, so the
            // service's search never runs for this request.
            Assert.Null(Getter(rich, service.Address.Replace("/gis/", "/other/")).Item1("中关村"));
            Assert.Null(Getter(rich, service.Address).Item2());
        }
    }
}
