using System.IO;
using System.Windows.Forms;
using Xunit;
namespace WELNERIX.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartsWithTitleVersionAndTheSavedLanguage()
        {
            App.Fresh();
            App.Save("Language", "Suomi");
            using (Form1 form = App.Start())
            {
                Assert.Equal("FlickFetch", form.Text);
                Assert.StartsWith("FlickFetch v", App.Get<Label>(form, "labelName").Text);
                Assert.Equal("Lataa", App.Get<Button>(form, "btnGetInfo").Text);
                Assert.Equal("Liitä ja lataa", App.Get<Button>(form, "btnPasteDownload").Text);
            }
        }

        [Fact]
        public void UnknownAddressAsksToCheckIt()
        {
            App.Fresh();
            using (Form1 form = App.Start())
            {
                App.Download(form, "www.example.com/video");
                Assert.Equal("http://www.example.com/video", App.Get<TextBox>(form, "txtAddress").Text);
                Assert.Equal("Check the address.", App.Info(form).Trim());
            }
        }

        [Fact]
        public void RuutuEpisodeShowsNameAndDescription()
        {
            string videos = App.Fresh();
            using (Form1 form = App.Start())
            {
                App.Download(form, "http://www.ruutu.fi/ohjelmat/salatut-elamat/jakso-120");
                Assert.Contains("Salatut elämät - 12.12.2014 - Kausi 14 - Jakso 120 - Uusi alku", App.Info(form));
                Assert.Contains("Ronja saa yllättävän tarjouksen.", App.Info(form));
            }
        }
    }
}
