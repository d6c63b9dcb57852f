namespace NetSocket.Request
{
    /// <summary>
    /// c2s_achieve's tp. Claiming an achievement's award sends its id; the reply that carries one
    /// id alone is s2c_achieve_res tp 4.
    /// </summary>
    public enum ACHIEVE_TP
    {
        ACH_AWD_ACHIEVE = 4,
    }
}
