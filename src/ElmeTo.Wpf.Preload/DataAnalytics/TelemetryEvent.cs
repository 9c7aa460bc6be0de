// Plain stand-in of the analytics service: it keeps the event and sends nothing.
namespace ElmeTo.DataAnalytics
{
    public class TelemetryEvent
    {
        private TelemetryEvent(string name, string value, int count)
        {
            Name = name;
            Value = value;
            Count = count;
        }

        public string Name { get; }

        public string Value { get; }

        public int Count { get; }

        public static TelemetryEvent Create(string name, string value, int count)
        {
            return new TelemetryEvent(name, value, count);
        }
    }
}
