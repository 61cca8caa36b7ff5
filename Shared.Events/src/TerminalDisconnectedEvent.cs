/*
 * Carries the terminal that disconnected. It does not derive from DomainEvent.
 */
using Shared.Common.Entities;

namespace Shared.Events
{
    public class TerminalDisconnectedEvent
    {
        public Terminal Terminal { get; private set; }

        public TerminalDisconnectedEvent(Terminal terminal)
        {
            Terminal = terminal;
        }
    }
}
