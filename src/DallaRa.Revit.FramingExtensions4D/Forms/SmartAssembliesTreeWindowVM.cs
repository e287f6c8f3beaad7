/*
 * Builds the settings tree for smart assemblies and keeps each tab's image in step with the
 * settings object. The window view model adds four nodes, and each node holds tab providers. The
 * constructor hooks PropertyChanged on the settings object and several of its parts to
 * SettingsChangeed, then builds the nodes, which ends with one initial refresh. On each hooked
 * change, SettingsChangeed finds a public RefreshTabImages method on every tab provider by
 * reflection and calls it with the current settings. Most providers build an image file name from
 * a base name plus suffixes chosen by those settings. Exceptions in these steps are swallowed, so
 * a failed refresh leaves the previous image in place.
 */
using DallaRa.CommonControls.UI;
using DallaRa.CommonControls.UI.TreeConfiguration.Classes;
using DallaRa.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using DallaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using DallaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using DallaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using DallaRa.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB;
using Prism.Events;
using System.ComponentModel;
namespace DallaRa.Revit.FramingExtensions4D.Forms
{
	/// <summary>
	/// Plain holder of a node's name, image, preview image and tag; IsVisible starts true from its
	/// field initializer, and none of the setters raise change notifications.
	/// </summary>
	public class TreeNodeInfoVM
	{
		private string _displayName;

		private string _resourceImage;

		private string _previewResourceImage;

		public string PreviewResourceImage
		{
			get
			{
				return _previewResourceImage;
			}
			set
			{
				_previewResourceImage = value;
			}
		}

		public bool IsVisible
		{
			get
			{
				return _isVisible;
			}
			set
			{
				_isVisible = value;
			}
		}

		public string DisplayName
		{
			get
			{
				return _displayName;
			}
			set
			{
				_displayName = value;
			}
		}

		public string ResourceImage
		{
			get
			{
				return _resourceImage;
			}
			set
			{
				_resourceImage = value;
			}
		}

		private bool _isVisible = true;

		public string TAG = "";

		/// <summary>
		/// Copies the four arguments straight into the backing fields and the TAG field.
		/// </summary>
		public TreeNodeInfoVM(string name, string imageResource, string tag, string previewImageResource)
		{
			_displayName = name;
			_resourceImage = imageResource;
			_previewResourceImage = previewImageResource;
			TAG = tag;
		}
	}
	public class SmartAssembliesTreeWindowVM : TreeWindowVM
	{
		public Document ProjectDocument { get; set; }

		public SmartAssembliesSettingsVM SAS
		{
			get
			{
				return _sas;
			}
			set
			{
				_sas = value;
			}
		}

		/// <summary>
		/// This initial instance is replaced in the constructor by the settings object passed in.
		/// </summary>
		private SmartAssembliesSettingsVM _sas = new SmartAssembliesSettingsVM();

		public SmartAssembliesTreeWindowVM(SmartAssembliesSettingsVM sas, IEventAggregator eventAggregator = null)
			: base(sas)
		{
			// The aggregator is stored on the settings object itself and is null when the caller
			// omits it.
			sas._eventAggregator = eventAggregator;
			_sas = sas;
			_sas.PropertyChanged += SettingsChangeed;
			// If MainElementPriorities or its list throws on access, the window is still built,
			// just without this hook.
			try
			{
				_sas.MainElementPriorities.Priorities.ItemPropertyChanged += SettingsChangeed;
			}
			catch
			{
			}
			// VisibilityMainElement's own handler is subscribed before SettingsChangeed.
			_sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChangeed;
			_sas.VisibilityMainElement.PropertyChanged += SettingsChangeed;
			_sas.MainElementSplitOnEquality.PropertyChanged += SettingsChangeed;
			// Only the priority items present now are hooked; items added to the list later do not
			// trigger a refresh.
			_sas.DimesnionPrioritys.Priority.ForEach(delegate(PriorityItemOnOff<DimensionableItemType> x)
			{
				x.PropertyChanged += SettingsChangeed;
			});
			_sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += SettingsChangeed;
			// Runs last, so the refresh at the end of InitTreeNodes sees the settings object and
			// all hooks in place.
			InitTreeNodes();
		}

		/// <summary>
		/// Adds four nodes in this order: geometry with six tabs, smart dimensions, dimensioning
		/// priority and note positioning. It then refreshes once so the tab images match the
		/// starting settings.
		/// </summary>
		private void InitTreeNodes()
		{
			TreeViewNodeProvider mainElementGeometryNode = new TreeViewNodeProvider("Main Element Geometry", new ObservableCollectionEx<ITreeViewTabProvider>
			{
				new CommonDimensioningInViewTabProvider(), 
				new DimensioningRulesTabProvider(), 
				new NonStandartCutsTabProvider(), 
				new StandartCutsTabProvider(), 
				new OpeningsTabProvider(), 
				new MeSlitOnEqualityTabProvider()
			}, "MainElementGeometry")
			{
				ImageResourceName = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\MainGeometry.png"
			};
			TreeViewNodeProvider smartDimensionsNode = new TreeViewNodeProvider("Smart Dimensions", new ObservableCollectionEx<ITreeViewTabProvider> { new SmartDimensioningTabProvider() }, "SmartDimensions")
			{
				ImageResourceName = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\SmartDimensions.png"
			};
			base.TreeNodes.Add(mainElementGeometryNode);
			base.TreeNodes.Add(smartDimensionsNode);
			TreeViewNodeProvider dimensionPriorityNode = new TreeViewNodeProvider("Dimensioning Priority & Notes", new ObservableCollectionEx<ITreeViewTabProvider> { new DimensionPriorityTabProvider() }, "DimPriority");
			dimensionPriorityNode.ImageResourceName = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\DimensioningPriority.png";
			base.TreeNodes.Add(dimensionPriorityNode);
			// This node is given the same "DimPriority" key as the node before it.
			TreeViewNodeProvider notePositioningNode = new TreeViewNodeProvider("Note Positioning", new ObservableCollectionEx<ITreeViewTabProvider> { new NotePositioningTabProvider() }, "DimPriority");
			notePositioningNode.ImageResourceName = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\NotePositioning.png";
			base.TreeNodes.Add(notePositioningNode);
			// Passing nulls is fine because the handler reads neither argument.
			SettingsChangeed(null, null);
		}

		/// <summary>
		/// Ignores sender and e and refreshes every tab of every node. GetMethod returns null for a
		/// provider without a public RefreshTabImages, and the null-conditional call then skips it.
		/// The inner catch keeps one failing provider from stopping the rest, and the outer catch
		/// covers a failure while enumerating the nodes.
		/// </summary>
		public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
		{
			try
			{
				foreach (TreeViewNodeProvider treeNode in base.TreeNodes)
				{
					foreach (ITreeViewTabProvider item in treeNode.TabsProvider)
					{
						try
						{
							item.GetType().GetMethod("RefreshTabImages")?.Invoke(item, new object[1] { SAS });
						}
						catch
						{
						}
					}
				}
			}
			catch
			{
			}
		}
	}
	public class DimensionPriorityTabProvider : TreeViewTabProviderBase
	{
		public DimensionPriorityTabProvider()
		{
			base.TAG = "DimensioningPriority";
			base.DisplayName = "Dimensioning Priority and Notes";
			base.TabOutterImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensionPrioritySide.png";
			base.TabInnerImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\DimensioningPriority.png";
		}

		/// <summary>
		/// Changes the outer (side) image, not the inner one. List.Find takes the first selected
		/// item. HostedElements and HostedSteelElements share "HE". When nothing is selected or the
		/// type is not listed, the base name stays unchanged. Example: Openings selected gives
		/// "DimensionPrioritySideOO.png".
		/// </summary>
		public void RefreshTabImages(SmartAssembliesSettingsVM settings)
		{
			try
			{
				string text = "DimensionPrioritySide";
				// A failure in the lookup is caught here, so the outer image is still reset to the
				// base name below.
				try
				{
					PriorityItemOnOff<DimensionableItemType> priorityItemOnOff = settings.DimesnionPrioritys.Priority.Find((PriorityItemOnOff<DimensionableItemType> x) => x.IsSelected);
					if (priorityItemOnOff != null)
					{
						switch (priorityItemOnOff.Item)
						{
						case DimensionableItemType.HostedElements:
						case DimensionableItemType.HostedSteelElements:
							text += "HE";
							break;
						case DimensionableItemType.Openings:
							text += "OO";
							break;
						case DimensionableItemType.ClosedLoopHoles:
							text += "HH";
							break;
						case DimensionableItemType.TotalDimenison:
							text += "TD";
							break;
						case DimensionableItemType.CutOpeningByDepth:
							text += "SC";
							break;
						case DimensionableItemType.CutOpeningNonStandart:
							text += "NC";
							break;
						case DimensionableItemType.HostedMasses:
							text += "WS";
							break;
						case DimensionableItemType.CutHole:
							text += "PC";
							break;
						case DimensionableItemType.Rebar:
							text += "RB";
							break;
						}
					}
				}
				catch
				{
				}
				// Builds a full pack URI, while the other providers' refreshes set a relative path
				// for the inner image.
				base.TabOutterImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\" + text + ".png";
			}
			catch
			{
			}
		}
	}
	public class NotePositioningTabProvider : TreeViewTabProviderBase
	{
		public NotePositioningTabProvider()
		{
			base.TAG = "NotesPositioning";
			base.DisplayName = "Note Positioning";
			base.TabOutterImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NotePositioningSide.png";
		}

		/// <summary>
		/// Underline letters are added only when PutNoteUnderlines is set, in the order T, B, L, R,
		/// followed by C for joined corners. Example: top and right underlines with corners joined
		/// gives "NotePositioningTRC.png". Without underlines, only "C" can be added.
		/// </summary>
		public void RefreshTabImages(SmartAssembliesSettingsVM settings)
		{
			try
			{
				string text = "NotePositioning";
				if (settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines)
				{
					if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop)
					{
						text += "T";
					}
					if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom)
					{
						text += "B";
					}
					if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft)
					{
						text += "L";
					}
					if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight)
					{
						text += "R";
					}
				}
				if (settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners)
				{
					text += "C";
				}
				text += ".png";
				// A relative path, unlike the pack URIs set in the constructors.
				base.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + text;
			}
			catch
			{
			}
		}
	}
	/// <summary>
	/// Holds two private string fields that start as "Main" and "InView"; the class declares no
	/// other members.
	/// </summary>
	public class OpeningsSettings
	{
		private string CurrentNode = "Main";

		private string CurrentTab = "InView";
	}
	public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase
	{
		public CommonDimensioningInViewTabProvider()
		{
			base.TAG = "CommonDimensioningInView";
			base.DisplayName = "Common Dimensioning in View";
			base.TabOutterImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\CommonDimensioningSide.png";
		}

		/// <summary>
		/// Adds F, S and B, in that order, for each of the three MainElementPriorities checks that
		/// returns true. Example: front and back give "CommonDimensioningFB.png".
		/// </summary>
		public void RefreshTabImages(SmartAssembliesSettingsVM settings)
		{
			try
			{
				string text = "CommonDimensioning";
				if (settings.MainElementPriorities.Front())
				{
					text += "F";
				}
				if (settings.MainElementPriorities.Side())
				{
					text += "S";
				}
				if (settings.MainElementPriorities.Back())
				{
					text += "B";
				}
				text += ".png";
				base.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + text;
			}
			catch
			{
			}
		}
	}
	public class DimensioningRulesTabProvider : TreeViewTabProviderBase
	{
		public DimensioningRulesTabProvider()
		{
			base.TAG = "DimensioningRules";
			base.DisplayName = "Dimensioning Rules";
			base.TabOutterImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensioningRulesSide.png";
		}

		/// <summary>
		/// TwoPass adds "TL" and NoRule adds "NS". Any other rule leaves the base name, giving
		/// "DimensioningRules.png".
		/// </summary>
		public void RefreshTabImages(SmartAssembliesSettingsVM settings)
		{
			try
			{
				string text = "DimensioningRules";
				if (settings.PositioningRule == DimensionPositioningRules.TwoPass)
				{
					text += "TL";
				}
				if (settings.PositioningRule == DimensionPositioningRules.NoRule)
				{
					text += "NS";
				}
				text += ".png";
				base.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + text;
			}
			catch
			{
			}
		}
	}
	public class NonStandartCutsTabProvider : TreeViewTabProviderBase
	{
		public NonStandartCutsTabProvider()
		{
			base.TAG = "NonStandartCuts";
			base.DisplayName = "NonStandardCuts";
			base.TabOutterImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NonStandartCutsSide.png";
		}

		/// <summary>
		/// The rule suffix comes first and "J" is appended after it. Example: TwoPass with joined
		/// cuts gives "NonStandartCutsTLJ.png".
		/// </summary>
		public void RefreshTabImages(SmartAssembliesSettingsVM settings)
		{
			try
			{
				string text = "NonStandartCuts";
				if (settings.PositioningRule == DimensionPositioningRules.TwoPass)
				{
					text += "TL";
				}
				else if (settings.PositioningRule == DimensionPositioningRules.NoRule)
				{
					text += "NS";
				}
				if (settings.JoinNonStandartCuts)
				{
					text += "J";
				}
				text += ".png";
				base.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + text;
			}
			catch
			{
			}
		}
	}
	public class StandartCutsTabProvider : TreeViewTabProviderBase
	{
		public StandartCutsTabProvider()
		{
			base.TAG = "StandartCuts";
			base.DisplayName = "StandardCuts";
			base.TabOutterImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\StandartCutsSide.png";
		}

		/// <summary>
		/// JoinStandartAndNonStandartCuts takes precedence. When both join flags are set, only
		/// "JALL" is added, never "J".
		/// </summary>
		public void RefreshTabImages(SmartAssembliesSettingsVM settings)
		{
			try
			{
				string text = "StandartCuts";
				if (settings.PositioningRule == DimensionPositioningRules.TwoPass)
				{
					text += "TL";
				}
				else if (settings.PositioningRule == DimensionPositioningRules.NoRule)
				{
					text += "NS";
				}
				if (settings.JoinStandartAndNonStandartCuts)
				{
					text += "JALL";
				}
				else if (settings.JoinStandartCuts)
				{
					text += "J";
				}
				text += ".png";
				base.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + text;
			}
			catch
			{
			}
		}
	}
	public class OpeningsTabProvider : TreeViewTabProviderBase
	{
		public OpeningsTabProvider()
		{
			base.TAG = "Openings";
			base.DisplayName = "Openings";
			base.TabOutterImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\OpeningsSide.png";
		}

		/// <summary>
		/// Suffixes follow the order rule, join, then threshold, and the threshold always adds one
		/// of "DO" or "DC". The comparison is strict, so exactly 4.0 gives "DC". Example: NoRule,
		/// no join and 5.0 give "OpeningsNSDO.png".
		/// </summary>
		public void RefreshTabImages(SmartAssembliesSettingsVM settings)
		{
			try
			{
				string text = "Openings";
				if (settings.PositioningRule == DimensionPositioningRules.TwoPass)
				{
					text += "TL";
				}
				else if (settings.PositioningRule == DimensionPositioningRules.NoRule)
				{
					text += "NS";
				}
				if (settings.JoinOpeningsInOneLine)
				{
					text += "J";
				}
				if (settings.CutIsOpeningIfBiggerThen > 4.0)
				{
					text += "DO";
				}
				else
				{
					text += "DC";
				}
				text += ".png";
				base.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + text;
			}
			catch
			{
			}
		}
	}
	public class MeSlitOnEqualityTabProvider : TreeViewTabProviderBase
	{
		public MeSlitOnEqualityTabProvider()
		{
			base.TAG = "MESlitOnEquality";
			base.DisplayName = "Split Dimensions on Equality";
			base.TabOutterImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\JointDimensionsSide.png";
		}

		/// <summary>
		/// The image base name is "JointDimensions", and "J" is added when splitting on equality is
		/// on.
		/// </summary>
		public void RefreshTabImages(SmartAssembliesSettingsVM settings)
		{
			try
			{
				string text = "JointDimensions";
				if (settings.MainElementSplitOnEquality.SplitDimensionsOnEquality)
				{
					text += "J";
				}
				text += ".png";
				base.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + text;
			}
			catch
			{
			}
		}
	}
	public class SmartDimensioningTabProvider : TreeViewTabProviderBase
	{
		/// <summary>
		/// Both images are fixed here, and the display name comes from a localization lookup.
		/// </summary>
		public SmartDimensioningTabProvider()
		{
			base.TAG = "SmartDimensioningTabTemplate";
			base.DisplayName = Ac.Mui.Localization.GetString("globalCaptionSmartDimensions");
			base.TabOutterImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\SmartDimensionsSide.png";
			base.TabInnerImage = "pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\SmartDimensionsBottom.png";
		}

		/// <summary>
		/// Empty, so the reflective refresh reaches it but the images set in the constructor never
		/// change.
		/// </summary>
		public void RefreshTabImages(SmartAssembliesSettingsVM settings)
		{
		}
	}
}
