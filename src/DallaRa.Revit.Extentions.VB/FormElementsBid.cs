/*
 * Declares a class that holds only an empty public constructor and three nested enums, so its code
 * defines named constants and no behaviour.
 */
namespace DallaRa.Revit.Extentions.VB
{
    class FormElementsBid
    {
        public FormElementsBid() { }

       /// <summary>
       /// The values are set explicitly from 0 to 26 with no gaps, so each name keeps its integer
       /// even if members are reordered; None is the zero default.
       /// </summary>
       internal enum ExitCodes
        {
            None = 0,
            AdjustView = 1,
            PickElement = 2,
            Configuration = 3,
            AnalyseAreas = 4,
            ChooseCategory = 5,
            Changed = 6,
            AnalyseQuantities = 7,
            ConfigureGrouping = 8,
            InsertComponents = 9,
            RoomNumbering = 10,
            SpaceNumbering = 11,
            SetAreaName = 12,
            SetAreaNumber = 13,
            BackToEnergy = 14,
            CalculateThermalLossParameters = 15,
            Loading = 16,
            ReplaceWindowWithWindow = 17,
            ReplaceCurtWallWithWindow = 18,
            ReplaceDoorWithDoor = 19,
            ModifyWindowAssembly = 20,
            ModifyDoorAssembly = 21,
            AddWindowToCurtainWall = 22,
            ResizeAssemblyByWindow = 23,
            ResizeWindowByAssembly = 24,
            DataInit = 25,
            ExplodeWall = 26,
        }

        /// <summary>
        /// Being private, this enum can be named only from code inside this class; None = 0 is the
        /// value an uninitialised field of this type holds.
        /// </summary>
        private enum ModificationModes
        {
            None = 0,
            ChangeValues = 1,
            ChangeMaterial = 2,
            ChangeFamilyType = 3,
            ChangeEnergyGroup = 4
        } 

        /// <summary>
        /// No values are given, so Normal is 0, FromAnalyseEnergy is 1 and ModifyEnergy is 2, and
        /// inserting a member earlier would shift the later ones.
        /// </summary>
        public enum WorkMode
        {
            Normal, 
            FromAnalyseEnergy, 
            ModifyEnergy
            
        }
        
   
    }
}
