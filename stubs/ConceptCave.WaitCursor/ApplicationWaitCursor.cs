// Stands in for ConceptCave.WaitCursor (shows a wait cursor while the UI thread is busy). The project
// only sets the delay; nothing else of it is called.
using System;

namespace ConceptCave.WaitCursor
{
    public static class ApplicationWaitCursor
    {
        /// <summary>How long the UI thread may be busy before the wait cursor shows.</summary>
        public static TimeSpan Delay { get; set; }
    }
}
