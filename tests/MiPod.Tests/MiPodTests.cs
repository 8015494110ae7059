using System.Globalization;
using System.Windows.Forms;
using MultiLang;
using Xunit;

namespace MiPod.Tests
{
    // One class, so that no two tests drive Forms at once.
    public class MiPodTests
    {
        [Fact]
        public void SplashClosesItself()
        {
            Application.Run(new FormSplash());
        }

        [Fact]
        public void MlAnswersInTheCultureInUse()
        {
            ml.ml_UseCulture(new CultureInfo("it-IT"));
            Assert.Equal("Caricamento...", ml.ml_string(1, null));
            ml.ml_UseCulture(new CultureInfo("en-US"));
            Assert.Equal("Loading...", ml.ml_string(1, null));
            Assert.Null(ml.ml_string(2, null));
        }
    }
}
