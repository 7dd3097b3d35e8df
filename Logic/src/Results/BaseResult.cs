namespace Logic.Results
{
    /// <summary>
    /// The outcome of an operation: true marks success; a failure carries its message.
    /// </summary>
    public class BaseResult
    {
        public BaseResult(bool isSuccess)
        {
            this.IsSuccess = isSuccess;
        }

        public BaseResult(string errorMessage)
            : this(false)
        {
            this.ErrorMessage = errorMessage;
        }

        public bool IsSuccess { get; protected set; }

        public string ErrorMessage { get; protected set; }
    }
}
