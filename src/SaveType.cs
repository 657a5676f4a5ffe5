namespace Global.Save
{
    /// <summary>
    /// The ES3 keys of the saves (the key is the member's name).
    /// </summary>
    public enum SaveType
    {
        AndroidLayout,
        BagData,
        StorageData,
        BuffData
    }
}
