/*
 * Loads element definitions from elements.xml before the main form is created, then runs the
 * form's message loop.
 */
using System;
using System.Windows.Forms;

namespace Alchemy
{
    internal static class Program
    {

        [STAThread]
        static void Main()
        {
            Core.ElementsLibrary.Instance.Initialize("elements.xml");
            Application.Run(new Forms.FormMain());
        }

    }
    

}
