namespace WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>The kind of element a smart details configuration is placed on.</summary>
    public enum SmartDetailsConfigurationType
    {
        /// <summary>Framing beams and posts: structural framing and columns.</summary>
        FB
    }
}
