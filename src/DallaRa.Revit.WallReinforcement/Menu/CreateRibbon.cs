/*
 * Builds ribbon menu items for the wall reinforcement commands through one shared
 * MenuBuilder.Ribbon.Menu wrapper. The constructor stores the builder and wraps it once, and every
 * Create method then uses that wrapper. Each method returns an IMenuItem that is either a single
 * push button or a named stack of buttons, and the caller decides where to place it. Push items
 * are selected by command type through the generic CreatePushItem, while stack and pulldown names
 * are plain string literals.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Windows;
using DallaRa.Repository;
using DallaRa.Revit.WallReinforcement.Commands;
using System.Windows.Controls;
using DallaRa.CommonControls;
using DallaRa.Utilities.LibraryTools;
using System.Runtime.ConstrainedExecution;

namespace DallaRa.Revit.WallReinforcement.Menu
{
    public class CreateRibbon
    {
        /// <summary>
        /// This is the builder passed to the constructor; it is only used to create the shared
        /// Menu.
        /// </summary>
        MenuBuilder.Ribbon.MenuBuilder _menuBuilder;
        /// <summary>
        /// One Menu is made per CreateRibbon instance and shared by every Create method, so all
        /// items from one instance come from the same builder.
        /// </summary>
        MenuBuilder.Ribbon.Menu _menu;
        public CreateRibbon(MenuBuilder.Ribbon.MenuBuilder menuBuilder)
        {
            _menuBuilder = menuBuilder;
            _menu = new MenuBuilder.Ribbon.Menu(_menuBuilder);
        }

        /// <summary>
        /// Returns a lone push button for the create command rather than a stack. The modify
        /// command below is built the same way.
        /// </summary>
        public MenuBuilder.Ribbon.IMenuItem CreateReinfInsertMenuItem()
        {
            return _menu.CreatePushItem<cCreateWallReinforcement>();
        }

        public MenuBuilder.Ribbon.IMenuItem CreateReinfModifyMenuItem()
        {
            return _menu.CreatePushItem<cModifyWallReinforcement>();
        }

        /// <summary>
        /// Groups three update variants in one stack named "updateReinforcement". The order of the
        /// list (full update, partial update, update by DC) is the order in which the stack
        /// receives them.
        /// </summary>
        public MenuBuilder.Ribbon.IMenuItem CreateReinfUpdateMenuItem()
        {
            return _menu.CreateStackMenuItem(new MenuBuilder.Ribbon.StackMenuItem
            {
                Name = "updateReinforcement",
                Items = new List<MenuBuilder.Ribbon.IMenuItem>
                {
                    _menu.CreatePushItem<cUpdateWallReinforcement>(),
                    _menu.CreatePushItem<cPartialUpdateWallReinforcement>(),
                    _menu.CreatePushItem<cUpdateByDCWallReinforcement>()
                }
            });
        }

        /// <summary>
        /// Stack holding the two delete commands plus cSelectHideIsolate, in that order.
        /// </summary>
        public MenuBuilder.Ribbon.IMenuItem CreateReinfDeleteMenuItem()
        {
            return _menu.CreateStackMenuItem(new MenuBuilder.Ribbon.StackMenuItem
            {
                Name = "deleteReinforcement",
                Items = new List<MenuBuilder.Ribbon.IMenuItem>
                {
                    _menu.CreatePushItem<cDeleteWallReinforcement>(),
                    _menu.CreatePushItem<cDeleteOnlyWallReinforcement>(),
                    _menu.CreatePushItem<cSelectHideIsolate>()
                }
            });
        }

        /// <summary>
        /// Sets ShowMenuItemTitle to false, which the update, delete and configuration stacks leave
        /// unset.
        /// </summary>
        public MenuBuilder.Ribbon.IMenuItem CreateReinfSolidMenuItem()
        {
            return _menu.CreateStackMenuItem(new MenuBuilder.Ribbon.StackMenuItem
            {
                Name = "solidReinforcement",
                ShowMenuItemTitle = false,
                Items = new List<MenuBuilder.Ribbon.IMenuItem>
                {
                    _menu.CreatePushItem<cCreateReinforcementSolid>(),
                    _menu.CreatePushItem<cCreateSelectedReinforcementSolid>(),
                    _menu.CreatePushItem<cCreateReinforcementSolidbyHost>()
                }
            });
        }

        /// <summary>
        /// Nests two pulldowns inside the stack, after the cWallLink button. Both pulldowns set
        /// UseSmallImagesForChildItems, and CreateSeparator entries split the paths, family loading
        /// and help items in the settings pulldown.
        /// </summary>
        public MenuBuilder.Ribbon.IMenuItem CreateReinfConfigMenuItem()
        {
            return _menu.CreateStackMenuItem(new MenuBuilder.Ribbon.StackMenuItem
            {
                Name = "configuration",
                Items = new List<MenuBuilder.Ribbon.IMenuItem>
                {
                    _menu.CreatePushItem<cWallLink>(),
                    new MenuBuilder.Ribbon.PulldownMenuItem
                    {
                        Name = "configsPullDown",
                        UseSmallImagesForChildItems = true,
                        Items = new List<MenuBuilder.Ribbon.IMenuItem>()
                        {
                            _menu.CreatePushItem<cWallReinforcementConfigurator>(),
                            _menu.CreatePushItem<cFaceRebarConfigs>()
                        }
                    },
                    new MenuBuilder.Ribbon.PulldownMenuItem
                    {
                        Name = "settingsPullDown",
                        UseSmallImagesForChildItems = true,
                        Items = new List<MenuBuilder.Ribbon.IMenuItem>()
                        {
                            _menu.CreatePushItem<cConfigurePaths>(),
                            _menu.CreateSeparator(),
                            _menu.CreatePushItem<cLoadFamilies>(),
                            _menu.CreateSeparator(),
                            _menu.CreatePushItem<cEHelp>(),
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Face rebar stack, with its title turned off in the same way as the solid stack. It holds
        /// the by-face, between-faces and from-face commands in that order.
        /// </summary>
        public MenuBuilder.Ribbon.IMenuItem CreateFaceRebarItem()
        {
            return _menu.CreateStackMenuItem(new MenuBuilder.Ribbon.StackMenuItem 
            {
                Name = "faceRebar",
                ShowMenuItemTitle = false,
                Items = new List<MenuBuilder.Ribbon.IMenuItem>()
                {
                    _menu.CreatePushItem<cCreateRebarByFace>(),
                    _menu.CreatePushItem<cCreateRebarBetweenFaces>(),
                    _menu.CreatePushItem<cCreateRebarFromFace>()
                }
            });
        }
    }
}
