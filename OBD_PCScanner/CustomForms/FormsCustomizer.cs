/*
 * Delegate types for text events tagged with a severity level, and parameterless callbacks.
 */
namespace CustomForms
{
    public delegate void ShowEventDelegate(string Text, EventType EventType);
    public enum EventType
    {
        Information,
        Warning,
        Error
    }

    public delegate void SimpleDelegate();
}
