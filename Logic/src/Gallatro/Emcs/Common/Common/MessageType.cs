namespace Gallatro.Emcs.Common.Common
{
    /// <summary>
    /// The messages whose namespaces MessageNamespaceHelper knows.
    /// </summary>
    public enum MessageType
    {
        PL705,
        PL733,
        PL809,
        PL812,
        PL814,
        PL815,
        PL816,
        PL817,
        PL818,
        PL825,
        IE810,
        IE813,
        IE819,
        IE837,
        IE871
    }

    /// <summary>
    /// The envelopes that carry a message.
    /// </summary>
    public enum EnvelopeMessageType
    {
        /// <summary>
        /// The trader envelope, TraderToEAD.
        /// </summary>
        T2E
    }
}
