using Dravotra.WooStokCarLoss.Core.Models.Enums;
using Hydra.Enum.Extents;

namespace Dravotra.WooStokCarLoss.Core.Constantes;

/// <summary>
/// Enum-to-description maps built lazily on first access and cached for the process lifetime.
/// </summary>
public static class EnumDescriptionConstante
{
    private static Dictionary<StatutEquipement, string> _statutEquipementDescriptions;

    private static Dictionary<StatutVehicule, string> _statutVehiculeDescription;

    private static Dictionary<TypeAlerte, string> _typeAlerteDescription;

    public static Dictionary<StatutEquipement, string> StatutEquipementDescriptions
    {
        get
        {
            // The null check and fill are not synchronised, so concurrent first calls may each
            // build a map; the content is the same either way.
            if (_statutEquipementDescriptions == null)
            {
                _statutEquipementDescriptions = [];

                // Enum.GetValues lists every declared member, so adding a new enum value needs no
                // change here.
                foreach (var state in (StatutEquipement[])Enum.GetValues(typeof(StatutEquipement)))
                {
                    // The indexer, not Add, is used, so aliased enum values with the same number
                    // overwrite instead of throwing.
                    _statutEquipementDescriptions[state] = state.GetDescription();
                }
            }

            return _statutEquipementDescriptions;
        }
    }

    public static Dictionary<StatutVehicule, string> StatutVehiculeDescription
    {
        get
        {
            if (_statutVehiculeDescription == null)
            {
                _statutVehiculeDescription = [];

                foreach (var state in (StatutVehicule[])Enum.GetValues(typeof(StatutVehicule)))
                {
                    _statutVehiculeDescription[state] = state.GetDescription();
                }
            }

            return _statutVehiculeDescription;
        }
    }

    public static Dictionary<TypeAlerte, string> TypeAlerteDescription
    {
        get
        {
            if (_typeAlerteDescription == null)
            {
                _typeAlerteDescription = [];

                foreach (var state in (TypeAlerte[])Enum.GetValues(typeof(TypeAlerte)))
                {
                    _typeAlerteDescription[state] = state.GetDescription();
                }
            }

            return _typeAlerteDescription;
        }
    }
}
