namespace Logic.Interfaces
{
    /// <summary>
    /// An envelope that carries one document when it is sent.
    /// </summary>
    public interface IEnvelope
    {
    }
}
