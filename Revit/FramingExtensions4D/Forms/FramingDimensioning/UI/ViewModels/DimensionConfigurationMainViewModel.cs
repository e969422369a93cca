using System.Collections.ObjectModel;
using WelleZa.Revit.FramingDimensioning.BusinessLogic.Model;
using WelleZa.Revit.FramingDimensioning.BusinessLogic.Repositories;
using WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>The dimensioning editor's main view model: the measure configurations kept in the repository.</summary>
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        private readonly MeasureConfigRepository _measureConfigRepository;

        public DimensionConfigurationMainViewModel(MeasureConfigRepository measureConfigRepository)
        {
            _measureConfigRepository = measureConfigRepository;
        }

        public ObservableCollection<MeasureConfiguration> Configurations { get; } = new ObservableCollection<MeasureConfiguration>();

        /// <summary>Reads the saved configurations again, in place of those shown.</summary>
        public void Load()
        {
            Configurations.Clear();
            foreach (var configuration in _measureConfigRepository.GetAll())
                Configurations.Add(configuration);
        }
    }
}
