namespace PJManagers
{
    /// <summary>
    /// A copy of the pjsua2 CallInfo fields the views need, handed from the SIP callbacks to the
    /// UI. It is a value type: AccountManager and CallSession fill the fields of their own copy
    /// and each hand-over passes a snapshot.
    /// </summary>
    public struct callInformation
    {
        public int callid;
        public string callState;
        public string localUri;
        public string remoteUri;
        public string localContact;
        public string remoteContact;
        public pjsip_inv_state state;
        public TimeVal connectTimer;
        public bool remOffer;
        public string lastReason;
        public pjsip_status_code lastReasonCode;
    }
}
