/*
 * Edits the ordered list of additional bar items for one side of a wall. Items wraps each model
 * item in a view model. Add, remove and move commands change the view model collection and
 * Model.Items at the same index, so position i in one list always corresponds to position i in the
 * other. The selection is the first wrapper whose IsSelectedInUi flag is set. Each command checks
 * that selection to decide whether it can run.
 */
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DallaRa.Revit.ReinforcementTools.ConfigUtilities;
using DallaRa.Revit.ReinforcementTools.Enums;
using DallaRa.Revit.ReinforcementTools.Forms.UI.Base;
using DallaRa.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall.Additional;
using DallaRa.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall.Common;
using DallaRa.Wpf.Extensions.Base;
using DallaRa.Wpf.Extensions.ObservableCollections;

namespace DallaRa.Revit.ReinforcementTools.ReinforcementParameters.ViewModel.Wall.Additional
{
    public class OneSideAdditionalReinfSettingsVM : ModelWrapperSimple<SideSettings<AdditionalBarItemInConfig>>
    {
        private ObservableCollectionEx<AdditionalBarItemInConfigVM> _items;
        private readonly OwnerProperty _owner;

        public Visibility CopyFromVisibility { get; } = Visibility.Collapsed;

        public string Image { get; } = string.Concat(LocalizedResourcePathProvider.GetImagePathBase(),
            LocalizedResourcePathProvider.GetLocalizedFileName("Add_bars.png"));

        private ICommand _newItemCommand;
        private ICommand _removeItemCommand;
        private ICommand _moveItemUpCommand;
        private ICommand _moveItemDownCommand;

        public OneSideAdditionalReinfSettingsVM(SideSettings<AdditionalBarItemInConfig> model, OwnerProperty owner) : base(
            model)
        {
            _owner = owner;
        }

        public ObservableCollectionEx<AdditionalBarItemInConfigVM> Items
        {
            get
            {
                // The cache is rebuilt whenever it is missing or its count differs from
                // Model.Items. For example, with 3 model items and 2 cached wrappers, a new
                // collection of 3 wrappers is created. Because only counts are compared, a change
                // in order alone does not trigger a rebuild.
                if (_items == null || _items.Count != Model.Items.Count)
                {
                    _items = new ObservableCollectionEx<AdditionalBarItemInConfigVM>();
                    foreach (var b in Model.Items)
                    {
                        _items.Add(new AdditionalBarItemInConfigVM(b, _owner));
                    }
                }

                return _items;
            }
            // Replacing the collection does not touch Model.Items. If the new count differs, the
            // next read rebuilds the collection from the model.
            set => SetProperty(ref _items, value);
        }

        /// <summary>
        /// Created on first access and reused afterwards. The move and remove commands follow the
        /// same pattern.
        /// </summary>
        public ICommand NewItemCommand
        {
            get
            {
                if (_newItemCommand == null)
                {
                    _newItemCommand = new RelayCommandWithRS(param => AddNewItem());
                }

                return _newItemCommand;
            }
        }

        public ICommand RemoveItemCommand
        {
            get
            {
                if (_removeItemCommand == null)
                {
                    _removeItemCommand = new RelayCommandWithRS(param => RemoveItem(), param => CanRemoveItem());
                }

                return _removeItemCommand;
            }
        }

        public ICommand MoveItemUpCommand
        {
            get
            {
                if (_moveItemUpCommand == null)
                {
                    _moveItemUpCommand = new RelayCommandWithRS(param => MoveItemUp(), param => CanMoveItemUp());
                }

                return _moveItemUpCommand;
            }
        }

        public ICommand MoveItemDownCommand
        {
            get
            {
                if (_moveItemDownCommand == null)
                {
                    _moveItemDownCommand =
                        new RelayCommandWithRS(param => MoveItemDown(), param => CanMoveItemDown());
                }

                return _moveItemDownCommand;
            }
        }

        private bool CanRemoveItem()
        {
            // A selected index already implies at least one item, so the count test adds no
            // further case.
            return IsAnyItemSelected() && Items.Count > 0;
        }

        private bool CanMoveItemUp()
        {
            // The index check rules out both index 0 and -1 (no selection), so the top item and an
            // empty selection cannot move up.
            return GetSelectedItemIndex() > 0;
        }

        private bool CanMoveItemDown()
        {
            // With 3 items and index 2 selected, the test is 2 < 2, so the bottom item cannot move
            // down.
            return IsAnyItemSelected() && GetSelectedItemIndex() < Items.Count - 1;
        }

        /// <summary>
        /// Reads the cached _items directly, so Items must have been read at least once before this
        /// runs. The new item is appended at the end of both lists, never inserted after the
        /// selection.
        /// </summary>
        private void AddNewItem()
        {
            var newItem = new AdditionalBarItemInConfig();

            if (_items.Count > 0)
            {
                var selectedIndex = GetSelectedItemIndex();
                // With no selection, settings are copied from the last item. When the list is
                // empty, the default AdditionalBarItemInConfig is added without any copying.
                var selectedItem = selectedIndex != -1 ? _items[selectedIndex] : _items.Last();

                newItem.WallEdge = selectedItem.WallEdge;
                newItem.MinSearchDist = selectedItem.MinSearchDist;
                newItem.MaxSearchDist = selectedItem.MaxSearchDist;
                newItem.BarShape = selectedItem.BarShape;

                // The bar type and the three hook types are copied into new PersistModel objects.
                // This keeps the new item from sharing those objects with its source.
                newItem.RebarBarType = new PersistModel()
                    {Id = selectedItem.RebarBarType.Id, Name = selectedItem.RebarBarType.Name};

                newItem.BarLength = selectedItem.BarLength;
                newItem.ExtendDist = selectedItem.ExtendDist;
                newItem.AnchorageLength = selectedItem.AnchorageLength;
                newItem.EdgeCover = selectedItem.EdgeCover;
                newItem.InteriorCover = selectedItem.InteriorCover;
                newItem.ExteriorCover = selectedItem.ExteriorCover;
                newItem.EndCover = selectedItem.EndCover;
                newItem.Flip = selectedItem.Flip;
                newItem.LayoutDirection = selectedItem.LayoutDirection;
                newItem.Count = selectedItem.Count;
                newItem.Spacing = selectedItem.Spacing;
                newItem.StartOffset = selectedItem.StartOffset;
                newItem.EndOffset = selectedItem.EndOffset;
                newItem.WholeWallCover = selectedItem.WholeWallCover;
                newItem.CreateOShape = selectedItem.CreateOShape;
                newItem.DeleteNotFit = selectedItem.DeleteNotFit;

                newItem.RebarHookType = new PersistModel()
                    {Id = selectedItem.RebarHookType.Id, Name = selectedItem.RebarHookType.Name};

                newItem.StartRebarHookType = new PersistModel()
                    {Id = selectedItem.StartRebarHookType.Id, Name = selectedItem.StartRebarHookType.Name};

                newItem.EndRebarHookType = new PersistModel()
                    {Id = selectedItem.EndRebarHookType.Id, Name = selectedItem.EndRebarHookType.Name};

                newItem.LayerSide = selectedItem.LayerSide;
                newItem.CoverSide = selectedItem.CoverSide;
            }

            Model.Items.Add(newItem);

            _items.Add(new AdditionalBarItemInConfigVM(newItem, _owner));
        }

        private void RemoveItem()
        {
            var selectedIndex = GetSelectedItemIndex();
            if (selectedIndex != -1)
            {
                // The same index is valid in both lists only because every command keeps them
                // aligned.
                Model.Items.RemoveAt(selectedIndex);
                _items.RemoveAt(selectedIndex);
            }
        }

        private void MoveItemUp()
        {
            if (CanMoveItemUp())
            {
                var selectedItemIndex = GetSelectedItemIndex();

                // The view model entry moves first, then the model entry. For example, index 2
                // goes to index 1: Move(2, 1) on Items, then RemoveAt(2) and Insert(1, item) on
                // Model.Items.
                Items.Move(selectedItemIndex, selectedItemIndex - 1);

                var item = Model.Items[selectedItemIndex];
                Model.Items.RemoveAt(selectedItemIndex);
                Model.Items.Insert(selectedItemIndex - 1, item);
            }
        }

        private void MoveItemDown()
        {
            if (CanMoveItemDown())
            {
                var selectedItemIndex = GetSelectedItemIndex();
                // This mirrors MoveItemUp, shifting both lists one place toward the end.
                Items.Move(selectedItemIndex, selectedItemIndex + 1);

                var item = Model.Items[selectedItemIndex];
                Model.Items.RemoveAt(selectedItemIndex);
                Model.Items.Insert(selectedItemIndex + 1, item);
            }
        }

        private bool IsAnyItemSelected()
        {
            return GetSelectedItemIndex() != -1;
        }

        /// <summary>
        /// Returns the index of the first selected wrapper, or -1 if none is selected. Iterating
        /// through Items can rebuild the cache first when the counts differ.
        /// </summary>
        private int GetSelectedItemIndex()
        {
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i].IsSelectedInUi)
                {
                    return i;
                }
            }

            return -1;
        }
    }
}
