namespace WizardLibrary
{
    /// <summary>
    /// Specifies the decoration of a WizardForm: none, a banner across the top or a watermark on the left.
    /// </summary>
    public enum WizardFormStyle
    {
        None,
        Banner,
        Watermark
    }

    /// <summary>
    /// Specifies the direction in which the wizard last moved.
    /// </summary>
    public enum WizardProgressDirection
    {
        Forward,
        Backward
    }

    /// <summary>
    /// Specifies how far down the watermark reaches.
    /// </summary>
    public enum WizardFormWatermarkHeight
    {
        ExtendToBottom,
        ToButtons
    }
}
