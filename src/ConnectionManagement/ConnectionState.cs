namespace ConnectionManagement
{
    /// <summary>
    /// State of the remote TCP server; Form1 casts it to int and passes it through
    /// ConnectionStateDelegate.
    /// </summary>
    public enum ConnectionState
    {
        Closed,
        Pending,
        Ethernet,
        GPRS,
        Open
    }

    /// <summary>
    /// Reports a ConnectionState (as int) to Form1.UpdateRemoteState/UpdateRemoteDevState.
    /// </summary>
    public delegate void ConnectionStateDelegate(int stateId);
}
