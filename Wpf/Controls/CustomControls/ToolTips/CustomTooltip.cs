namespace WelleZa.Wpf.Controls.CustomControls.ToolTips
{
    /// <summary>A menu entry's tooltip: a header and its text.</summary>
    public class CustomTooltip
    {
        public CustomTooltip(string header, string text)
        {
            Header = header;
            Text = text;
        }

        public string Header { get; }
        public string Text { get; }
    }
}
