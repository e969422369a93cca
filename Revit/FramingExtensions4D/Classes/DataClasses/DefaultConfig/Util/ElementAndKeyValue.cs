/*
 * Pairs a Revit element with a KeyValue in one mutable holder; the constructor stores both
 * references as given, without null checks.
 */
using Autodesk.Revit.DB;
using WelleZa.ElementExtentions.StorageClasses;

namespace WelleZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue {
        public Element Element;
        public KeyValue KeyValue;
        public ElementAndKeyValue (Element element, KeyValue keyValue) {
            Element = element;
            KeyValue = keyValue;
        }
    }
}
