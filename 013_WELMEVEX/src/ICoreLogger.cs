/*
 * Logging contract with Log and Trace overloads. Each overload adds the next detail in turn:
 * severity, then Priority, then a numeric event id. Callers pass only as much as they need.
 */
using System.Diagnostics;

namespace WELMEVEX
{
    public interface ICoreLogger
    {
        void Log(string message);
        void Log(string message, TraceEventType severity);
        void Log(string message, TraceEventType severity, Priority priority);
        void Log(string message, TraceEventType severity, Priority priority, int eventId);
        void Trace(string message);
        void Trace(string message, TraceEventType severity);
        void Trace(string message, TraceEventType severity, Priority priority);
        void Trace(string message, TraceEventType severity, Priority priority, int eventId);
    }
}
