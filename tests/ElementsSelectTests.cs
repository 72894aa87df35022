/*
 * Drives the element-picking form and the library's perspective list. Each test first initializes
 * the shared library on a fresh temporary file, so discoveries from other tests don't carry over.
 * Controls are reached by name and the protected OnClick through reflection, so renaming either
 * breaks these tests.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Alchemy.Core;
using Alchemy.Core.Enumerations;
using Alchemy.Forms;
using Xunit;

namespace Alchemy.Tests
{
    public class ElementsSelectTests
    {
        [Fact]
        public void ElementCheckedOnFirstTabIsAddedWithAddButton()
        {
            var library = ElementsLibrary.Instance;
            library.Initialize(TestFiles.NewPath());
            library.AddDiscoveredElement(library.FindElement(ElementCode.steam));

            using (var form = new FormElementsSelect())
            {
                form.Show();
                // The list is found by name inside the skladAreaDP control, searching nested
                // controls, and its first item is the only one checked.
                var listView = (ListView)form.Controls.Find("skladAreaDP", true)[0].Controls["listView"];
                listView.Items[0].Checked = true;
                // OnClick is protected, so it is invoked through reflection to act as a tap on the
                // add button.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form.Controls["imageButtonAdd"], new object[] { EventArgs.Empty });

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(listView.Items[0].Tag, Assert.Single(form.SelectedElements));
            }
        }

        [Fact]
        public void CancelButtonStaysClearOfFilterBoxOnWiderScreen()
        {
            ElementsLibrary.Instance.Initialize(TestFiles.NewPath());

            using (var form = new FormElementsSelect())
            {
                form.Show();
                // The size is set after Show, so the check covers the layout that follows a resize
                // of a form already on screen.
                form.ClientSize = new Size(320, 240);

                Assert.False(form.Controls["imageButtonCancel"].Bounds.IntersectsWith(form.Controls["textBoxFilter"].Bounds));
            }
        }

        [Fact]
        public void PerspectiveHoldsParentsOfUndiscoveredButNoTerminalElement()
        {
            var library = ElementsLibrary.Instance;
            library.Initialize(TestFiles.NewPath());
            library.AddDiscoveredElement(library.FindElement(ElementCode.ocean));
            library.AddDiscoveredElement(library.FindElement(ElementCode.clock));

            // Both elements were discovered, yet only ocean may stay in the list; clock is
            // expected to be left out, as the test name says terminal elements are.
            Assert.Contains(library.FindElement(ElementCode.ocean), library.DiscoveredPespectiveElements);
            Assert.DoesNotContain(library.FindElement(ElementCode.clock), library.DiscoveredPespectiveElements);
        }
    }
}
