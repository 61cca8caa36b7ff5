/*
 * Carries the terminal that connected. It does not derive from DomainEvent.
 */
using Shared.Common.Entities;

namespace Shared.Events
{
    public class TerminalConnectedEvent
    {
        public Terminal Terminal { get; private set; }

        public TerminalConnectedEvent(Terminal terminal)
        {
            Terminal = terminal;
        }
    }
}
