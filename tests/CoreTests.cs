/*
 * Checks recipe lookup and the progress file. Each recipe should give one result in either order,
 * and a pair with no recipe should give null. A fresh path should get a file holding only the four
 * basic elements, and that file should keep an element added later.
 */
using System.IO;
using Alchemy.Core;
using Alchemy.Core.Enumerations;
using Xunit;

namespace Alchemy.Tests
{
    public class CoreTests
    {
        [Fact]
        public void RecipesNamedByNumberMixInEitherOrder()
        {
            var provider = ElementSchemeProvider.Instance;
            Assert.Equal(ElementCode.transistor, Assert.Single(provider.MixElements(ElementCode.silicon, ElementCode.tool)));
            Assert.Equal(ElementCode.transistor, Assert.Single(provider.MixElements(ElementCode.tool, ElementCode.silicon)));
            Assert.Equal(ElementCode.man, Assert.Single(provider.MixElements(ElementCode.obesity, ElementCode.diet)));
            Assert.Equal(ElementCode.man, Assert.Single(provider.MixElements(ElementCode.diet, ElementCode.obesity)));
        }

        [Fact]
        public void PairThatIsNoRecipeGivesNothing()
        {
            // Null, not an empty collection, is what marks a pair with no recipe.
            Assert.Null(ElementSchemeProvider.Instance.MixElements(ElementCode.fire, ElementCode.fire));
        }

        [Fact]
        public void FreshFileStartsWithBasicElementsAndKeepsNewOnes()
        {
            var library = ElementsLibrary.Instance;
            string path = TestFiles.NewPath();
            library.Initialize(path);
            Assert.True(File.Exists(path));
            Assert.Equal(4, library.DiscoveredAndBasicElements.Count);
            // The full list is expected to be loaded even though only four elements are discovered
            // at the start.
            Assert.Equal(372, library.AllElements.Count);

            Assert.True(library.AddDiscoveredElement(library.FindElement(ElementCode.ocean)));
            // Initializing again from the same path reads the file back, so a count of five shows
            // that AddDiscoveredElement wrote ocean out to it.
            library.Initialize(path);
            Assert.Equal(5, library.DiscoveredAndBasicElements.Count);
            Assert.True(library.IsDiscovered(ElementCode.ocean));
        }
    }
}
