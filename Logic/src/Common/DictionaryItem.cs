namespace Common
{
    /// <summary>
    /// One choice of a selection control: the value and the label shown for it.
    /// </summary>
    public class DictionaryItem<T>
    {
        public DictionaryItem()
        { }

        public DictionaryItem(T value, string displayMember)
        {
            this.Value = value;
            this.DisplayMember = displayMember;
        }

        public T Value { get; set; }

        public string DisplayMember { get; set; }
    }
}
