/*
 * Holds one recipe: two incoming element codes and the codes they produce, all set once by the
 * constructor and not settable from outside the class.
 */
using Alchemy.Core.Enumerations;

namespace Alchemy.Core
{
    /// <summary>
    /// Recipe: two incoming elements give the outgoing ones
    /// </summary>
    internal class ElementScheme
    {
        public ElementCode IncomingElement1 { get; private set; }

        public ElementCode IncomingElement2 { get; private set; }

        public ElementCode[] OutgoingElements { get; private set; }

        public ElementScheme(ElementCode incomingElement1, ElementCode incomingElement2, ElementCode[] outgoingElements)
        {
            IncomingElement1 = incomingElement1;
            IncomingElement2 = incomingElement2;
            // The array reference is stored as passed, not copied.
            OutgoingElements = outgoingElements;
        }
    }
}
