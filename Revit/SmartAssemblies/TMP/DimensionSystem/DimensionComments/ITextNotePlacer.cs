using System.Collections.Generic;
using WelleZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using WelleZa.WorkshopDrawings.TextNote.Persistance;

namespace WelleZa.Revit.SmartAssemblies.TMP.DimensionSystem.DimensionComments
{
    /// <summary>
    /// Builds text notes for one dimensioning type and one priority type. The returned notes carry
    /// extended info beyond a plain Revit text note. The priority type is not described in the
    /// existing parameter docs.
    /// </summary>
    public interface ITextNotePlacer
    {
        ///<summary>
        ///this function is creating the text notes
        /// </summary>
        /// <returns>
        /// a list of text notes 
        /// </returns> 
        /// <param name="all"> 
        /// list of all the dimensions
        /// </param> 
        /// <param name="dimType"> 
        /// the type of the dimesnion
        /// </param> 
        List<TextNoteExtendedInfo> CreateTextNotes( List<DimensionInfo> all , DimensioningType dimType , DimensionableItemType priorityType );
    }
}
