namespace IxdeZo.Data
{
    /// <summary>
    /// Where a task's reward stands: not reached yet, ready to be claimed, or claimed.
    /// </summary>
    public enum ReceiveState
    {
        NotAvailable,
        Available,
        Received,
    }
}
