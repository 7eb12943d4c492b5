namespace ISelect_frame2
{
    /// <summary>
    /// Asset richiesto a CorrelationWS.getAssetCorrelation, per nome breve (es. AZEM)
    /// </summary>
    public class AssetInput
    {
        public string CodeAsset { get; set; }
    }
}
