using System;
using System.Windows.Markup;
using Ac.Mui;

namespace WelleZa.Revit.FramingExtensions4D.SortMark.BuisnessLogic.Converters
{
    /// <summary>
    /// XAML markup extension that resolves interface text by key when the element is loaded. The
    /// result is fixed at that point and does not follow later language changes.
    /// </summary>
    public class MuiTranslateExtension : MarkupExtension
    {
        private string _key;
        private string _defaultValue;
        [ConstructorArgument("defaultValue")]
        public string DefaultValue
        {
            get { return _defaultValue; }
            set { _defaultValue = value; }
        }

        /// <summary>
        /// Starts empty so that the appended suffix adds nothing when Postfix is not set in XAML.
        /// </summary>
        private string _postfix = "";
        public MuiTranslateExtension()
        {
        }
        /// <summary>
        /// Only key and default are positional arguments. Postfix has to be set by name.
        /// </summary>
        public MuiTranslateExtension(string key, string defaultValue)
        {
            _key = key;
            _defaultValue = defaultValue;
        }
        [ConstructorArgument("key")]
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }
        [ConstructorArgument("postfix")]
        public string Postfix
        {
            get { return _postfix; }
            set { _postfix = value; }
        }
        #region Overrides of MarkupExtension

        /// <summary>
        /// When implemented in a derived class, returns an object that is provided as the value of the target property for this markup extension.
        /// </summary>
        /// <returns>
        /// The object value to set on the property where the extension is applied.
        /// </returns>
        /// <param name="serviceProvider">Object that can provide services for the markup extension.</param>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // A null default selects the key-only lookup. An empty default still counts as
            // supplied and uses the overload with a fallback.
            if (_defaultValue != null)
            {
                return Localization.GetString(_key, _defaultValue)+_postfix;
            }
            return Localization.GetString(_key)+_postfix;
        }

        #endregion
    }
}
