using DallaRa.ElementUtils.Utils;
using DallaRa.Revit.ReinforcementTools;
using DallaRa.Revit.ReinforcementTools.Enums;
using DallaRa.Revit.ReinforcementTools.ReinforcementParameters;
using System.Collections.Generic;
using System.Linq;

namespace DallaRa.Revit.ReinforcementTools.Services
{
    /// <summary>
    /// Единая логика: для передаваемого объекта (итератор конфигурации и т.д.)
    /// через FindPropertiesOfTypeFramingMissingTypesReport находим все IRebarBarType и свойства,
    /// IsRebarReset, определяем необходимость предупреждения (помечены на сброс), при необходимости вызываем предупреждение с уникальным списком Owner.
    /// </summary>
    internal static class RebarResetWarningService
    {
        /// <summary>
        /// Для переданного объекта (итератор конфигурации и т.д.) проанализирует свойства IRebarBarType.
        /// При необходимости вызовет предупреждение с уникальным списком Owner.
        /// </summary>
        public static void ShowWarningsForConfiguration(object configurationVm)
        {
            if (configurationVm == null)
                return;

            var rebarBarTypes = ReflectionUtilsWithExclude
                .FindPropertiesOfTypeFramingMissingTypesReport<IRebarBarType>(configurationVm);

            // A null or empty result means no bar types to check, so no warning is shown.
            if (rebarBarTypes == null || rebarBarTypes.Count == 0)
                return;

            // HashSet keeps each Owner once even when several flagged bar types share it, so the
            // warning lists every setting group a single time; this depends on OwnerProperty
            // equality.
            var ownerSet = new HashSet<OwnerProperty>();
            foreach (var rebarBarType in rebarBarTypes)
            {
                // Null entries in the found list are skipped instead of failing the whole scan.
                if (rebarBarType == null)
                    continue;

                if (rebarBarType.IsRebarReset)
                {
                    ownerSet.Add(rebarBarType.Owner);
                }
            }

            // Bar types were found but none is flagged for reset, so the user is not warned.
            if (ownerSet.Count == 0)
                return;

            MessageGenerator.ShowRebarsWillBeResetListWarning(ownerSet.ToList());
        }
    }
}
