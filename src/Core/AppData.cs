using System.Collections.Generic;
using System.Drawing;

using Alchemy.Core.Enumerations;

namespace Alchemy.Core
{
    /// <summary>
    /// Pictures embedded in the application
    /// </summary>
    internal class AppData
    {

        private static AppData _instance;
        private readonly Dictionary<ElementCode, Image> _elementImages = new Dictionary<ElementCode, Image>();

        /// <summary>
        /// Gets the AppData singleton object
        /// </summary>
        public static AppData Instance
        {
            get { return _instance ?? (_instance = new AppData()); }
        }

        /// <summary>
        /// Loads the picture of element into the cache
        /// </summary>
        /// <param name="code">Element code</param>
        public void CacheImage(ElementCode code)
        {
            if (!_elementImages.ContainsKey(code))
            {
                _elementImages.Add(code, GetImage("Alchemy.Images.Elements." + code + ".png"));
            }
        }

        /// <summary>
        /// Gets the picture of element
        /// </summary>
        /// <param name="code">Element code</param>
        public Image GetElementImage(ElementCode code)
        {
            CacheImage(code);
            return _elementImages[code];
        }

        /// <summary>
        /// Loads embedded picture by its resource name
        /// </summary>
        /// <param name="name">Name of embedded resource</param>
        public Image GetImage(string name)
        {
            return new Bitmap(typeof(AppData).Assembly.GetManifestResourceStream(name));
        }

    }

}
