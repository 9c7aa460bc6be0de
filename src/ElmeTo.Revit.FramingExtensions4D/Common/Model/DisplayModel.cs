namespace ElmeTo.Common.Model
{
    /// <summary>
    /// An id with the name shown for it.
    /// </summary>
    public class DisplayModel
    {
        public DisplayModel(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; }

        public string Name { get; }
    }
}
