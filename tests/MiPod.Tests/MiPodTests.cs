using System.Windows.Forms;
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
    }
}
