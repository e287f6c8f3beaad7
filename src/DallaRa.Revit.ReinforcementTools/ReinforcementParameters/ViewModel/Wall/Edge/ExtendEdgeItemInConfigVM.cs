/*
 * View model for one extend-edge bar item that ties the offered extension directions to the chosen
 * wall edge. Extensions rebuilds its list from the model's WallEdge on every read and caches it in
 * _extensions. Extension reads that cache and, when the stored value is not in it, overwrites the
 * model with the first entry. Setting WallEdge or Extension raises change notices for the
 * dependent properties, so the view re-reads the list, the coerced value and the anchorage
 * visibility.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Ac.Mui;
using DallaRa.Revit.ReinforcementTools.ConfigUtilities;
using DallaRa.Revit.ReinforcementTools.Enums;
using DallaRa.Revit.ReinforcementTools.ReinforcementParameters.Model;
using DallaRa.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall.Edge;

namespace DallaRa.Revit.ReinforcementTools.ReinforcementParameters.ViewModel.Wall.Edge
{
    public class ExtendEdgeItemInConfigVM : EdgeItemInConfigVM
    {
        /// <summary>
        /// Holds the list built by the last read of Extensions, and Extension checks against it. It
        /// is null only until the first read of either property.
        /// </summary>
        private List<ExtensionName> _extensions;
        
        public ExtendEdgeItemInConfigVM(ExtendEdgeItemInConfig model, OwnerProperty owner) : base(model, owner)
        {
            
        }
        
        
        public Visibility AnchorageLengthVisibility
        {
            get 
            {
                // The two spanning choices hide the anchorage field, keeping its layout space.
                // Every other extension, including plain Extension, shows it.
                if (Extension == ExtensionName.TopToBottom || 
                    Extension == ExtensionName.LeftToRight)
                {
                    _anchorageLengthVisibility = Visibility.Hidden;
                }
                else
                {
                    _anchorageLengthVisibility = Visibility.Visible;
                }
                return _anchorageLengthVisibility;
            }

        }

        
        public PositionName WallEdge
        {
            get
            {
                return (Model as ExtendEdgeItemInConfig).WallEdge;
            }
            set
            {
                // Changing the edge changes the allowed extension list, so Extensions, Extension and
                // the anchorage visibility that follows it are re-raised for the view to re-read them.
                SetProperty(ref (Model as ExtendEdgeItemInConfig).WallEdge, value);
                OnPropertyChanged(nameof(Extensions));
                OnPropertyChanged(nameof(Extension));
                OnPropertyChanged(nameof(AnchorageLengthVisibility));
            }
        }

        public List<ExtensionName> Extensions
        {
            get
            {
                // Horizontal edges (Bottom, Top, TopAndBottom) offer sideways extensions, and any
                // other edge gets the vertical set. A new list is built and cached on each read.
                if ((Model as ExtendEdgeItemInConfig).WallEdge == PositionName.Bottom || (Model as ExtendEdgeItemInConfig).WallEdge == PositionName.Top || (Model as ExtendEdgeItemInConfig).WallEdge == PositionName.TopAndBottom)
                {
                    return _extensions = new List<ExtensionName>
                    {
                        ExtensionName.Extension,
                        ExtensionName.ToLeft,
                        ExtensionName.ToRight,
                        ExtensionName.LeftToRight
                    };
                }
                return _extensions = new List<ExtensionName>
                {
                    ExtensionName.Extension,
                    ExtensionName.ToBottom,
                    ExtensionName.ToTop,
                    ExtensionName.TopToBottom
                };
            }
        }

        public ExtensionName Extension
        {
            get 
            {
                // Reading this property also writes the model: a stored value absent from the
                // cached list is replaced with the list's first entry. For example, edge Top with
                // stored ToBottom gives the list {Extension, ToLeft, ToRight, LeftToRight}, so the
                // model becomes Extension.
                _extensions = _extensions == null ? Extensions : _extensions;
                (Model as ExtendEdgeItemInConfig).Extension = _extensions.Exists(x => x == (Model as ExtendEdgeItemInConfig).Extension)
                    ? _extensions.FirstOrDefault(x => x == (Model as ExtendEdgeItemInConfig).Extension)
                    : _extensions.FirstOrDefault();

                return (Model as ExtendEdgeItemInConfig).Extension;
            }
            set
            {
                SetProperty(ref (Model as ExtendEdgeItemInConfig).Extension, value);
                // Anchorage visibility depends on the chosen extension, so it is re-raised
                // whenever the extension changes.
                OnPropertyChanged(nameof(AnchorageLengthVisibility));
            }
        }
    }
}
