/*
 * Holds the values of one layer row, a list of configuration choices with the chosen id, and the
 * chosen frame layer type; only the two selection properties raise change notifications, through
 * SetProperty of the base class.
 */
using System.Collections.Generic;
using System.Linq;
using ElmeTo.Common.Model;
using ElmeTo.Revit.FramingExtensions4D.Frame.Layers;
using ElmeTo.Wpf.Extensions.Base;
using ElmeTo.Wpf.Extensions.Enums;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.Parts
{
	public class LayerVm : BindableBase
	{
		private List<DisplayModel> _configs;

		public LayerVm() { }

		public LayerVm(int layerNumber, string function, string material, string thickness, List<DisplayModel> configs, string selectedConfigId)
		{
			this.LayerNumber = layerNumber;
			this.Function = function;
			this.Material = material;
			this.Thickness = thickness;
			// The list is kept as passed; the first read of Configs replaces the field with a new
			// filtered list.
			this._configs = configs;
			this.SelectedConfigId = selectedConfigId;
		}

		public int LayerNumber { get; set; }
		public string Function { get; set; }
		public string Material { get; set; }
		public string Thickness { get; set; }
		public bool IsSelected { get; set; }

		public List<DisplayModel> Configs
		{
			// Drops every entry whose Id is "-1" and then puts one fresh "-1" entry first.
			// Repeated reads therefore keep exactly one such entry, which stands for choosing no
			// configuration.
			get => _configs = _configs.Where(x => x.Id != "-1").Prepend(new DisplayModel("-1", Ac.Mui.Localization.GetString("cNone"))).ToList();
			set => _configs = value;
		}

		public List<EnumerationMember> FrameLayerTypes { get; set; }

		private FrameLayerType _selectedFrameLayerType;

		public FrameLayerType SelectedFrameLayerType
		{
			get => _selectedFrameLayerType;
			set => SetProperty(ref _selectedFrameLayerType, value, "SelectedFrameLayerType");
		}

		private string _selectedConfigId;

		public string SelectedConfigId
		{
			get => _selectedConfigId;
			set => SetProperty(ref _selectedConfigId, value, "SelectedConfigId");
		}
	}
}
