using System.Linq;
using ElmeTo.Repository.Repositories.Interfaces;
using ElmeTo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations
{
	public class ConfigurationGroupSyncer
	{
		private readonly IRepositoryWithMaybe<ConfigurationGroupItem> _availableGroupsRepository;
		public ConfigurationGroupSyncer(SmartDetailsConfigurationType configType)
		{
			_availableGroupsRepository = ConfigurationsGroupRepository.GetRepository(configType);
		}
		public void SyncAvailableGroups(ConfigurationGroup configurationGroup)
		{
			try
			{
				if (configurationGroup?.Groups?.Any() != true) return;
				foreach (ConfigurationGroupItem group in configurationGroup.Groups)
				{
					if (_availableGroupsRepository.Get().All(existing => !existing.IsEqualTo(group)))
					{
						_availableGroupsRepository.Save(group);
					}
				}
			}
			catch
			{
				// ignored
			}
		}
	}
}
