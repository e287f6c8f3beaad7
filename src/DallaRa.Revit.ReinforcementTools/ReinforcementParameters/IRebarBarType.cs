/*
 * Settable contract pairing an owner, a rebar bar type display model and a reset flag.
 */
using DallaRa.Common.Model;
using DallaRa.Revit.ReinforcementTools.Enums;

namespace DallaRa.Revit.ReinforcementTools.ReinforcementParameters
{
    public interface IRebarBarType
    {
        OwnerProperty Owner { get; set; }
        DisplayModel RebarBarType { get; set; }
        bool IsRebarReset { get; set; }
    }
}
