/*
 * Tests the main form's loading and clearing of progress and the element card. xUnit builds a new
 * instance for each test, so the constructor initializes the shared library on a fresh file and
 * discovers steam. Every test therefore starts from the basic elements plus steam.
 */
using Alchemy.Core;
using Alchemy.Core.Enumerations;
using Alchemy.Forms;
using Xunit;

namespace Alchemy.Tests
{
    public class MainMenuTests
    {
        private readonly ElementsLibrary _library = ElementsLibrary.Instance;
        private readonly string _path = TestFiles.NewPath();

        public MainMenuTests()
        {
            _library.Initialize(_path);
            _library.AddDiscoveredElement(_library.FindElement(ElementCode.steam));
        }

        [Fact]
        public void LoadedSaveBecomesCurrentProgress()
        {
            string save = TestFiles.NewPath();
            _library.SaveDiscoveredElements(save);
            // Clearing first means steam can be discovered after LoadSave only if it came from the
            // saved file.
            _library.ClearDiscoveredElements();

            using (var form = new FormMain())
                form.LoadSave(save);
            Assert.True(_library.IsDiscovered(ElementCode.steam));

            // Reinitializing from the constructor's file checks that the loaded progress was also
            // written there, not only held in memory.
            _library.Initialize(_path);
            Assert.True(_library.IsDiscovered(ElementCode.steam));
        }

        [Fact]
        public void ClearLeavesOnlyBasicElementsInMemoryAndFile()
        {
            _library.ClearDiscoveredElements();
            Assert.Equal(_library.BasicElements, _library.DiscoveredAndBasicElements);

            _library.Initialize(_path);
            Assert.Equal(_library.BasicElements, _library.DiscoveredAndBasicElements);
        }

        [Fact]
        public void CardShowsRecipesOfElement()
        {
            using (var steam = new FormElement(_library.FindElement(ElementCode.steam)))
                Assert.Equal("Fire+Water", steam.Controls["labelPath"].Text);
            // Fire has no recipe of its own, so its card is expected to show empty text.
            using (var fire = new FormElement(_library.FindElement(ElementCode.fire)))
                Assert.Equal("", fire.Controls["labelPath"].Text);
        }
    }
}
