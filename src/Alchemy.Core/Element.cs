using Alchemy.Core.Enumerations;

namespace Alchemy.Core
{
    /// <summary>
    /// Element of the game
    /// </summary>
    internal class Element
    {
        /// <summary>
        /// Gets or Sets element code
        /// </summary>
        public ElementCode Code { get; set; }

        /// <summary>
        /// Gets or Sets displayed name of element
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets wether or not element is one
        /// of the four elements the game starts with
        /// </summary>
        public bool IsBasic { get; set; }

        /// <summary>
        /// Gets or Sets wether or not element
        /// leads to no other element
        /// </summary>
        public bool IsTerminate { get; set; }
    }
}
