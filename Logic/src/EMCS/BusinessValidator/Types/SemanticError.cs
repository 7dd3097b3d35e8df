namespace EMCS.BusinessValidator.Types
{
    /// <summary>
    /// One business-rule error: the element, the value it holds and the message.
    /// </summary>
    public class SemanticError
    {
        public SemanticError(string elementName, string value, string message)
        {
            this.ElementName = elementName;
            this.Value = value;
            this.Message = message;
        }

        public string ElementName { get; }

        public string Value { get; }

        public string Message { get; }

        public override string ToString() => this.Message;
    }
}
