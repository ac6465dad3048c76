namespace DotNetBarPro
{
    /// <summary>
    /// A rectangle given by two corners, each an integer latitude and longitude pair.
    /// </summary>
    public struct RegionPara
    {
        public int nSequence;
        public int nEnable;
        public int nFlag;
        public int nLeftLat;
        public int nLeftLong;
        public int nRightLat;
        public int nRightLong;
    };

    public struct UserPhone
    {
        public int nSequence;
        public int nMode;
        public string strPhoneCode;
    };

}
