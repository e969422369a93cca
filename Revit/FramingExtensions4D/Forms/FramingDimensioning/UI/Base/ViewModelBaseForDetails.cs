using System;

namespace WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>A dialog's view model: Close asks its window to close with the given result.</summary>
    public abstract class ViewModelBaseForDetails
    {
        public event Action<bool> Close;

        public void CloseView(bool result) => Close?.Invoke(result);
    }
}
