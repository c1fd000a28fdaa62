/*
 * Builds, on first read, a map from every defined value of three enums to the text GetDescription
 * returns for it, then serves that cached map. Each property follows the same steps: check its
 * private field, fill a new dictionary from Enum.GetValues, publish it, return it. Later reads
 * return the same dictionary instance, so an entry changed or removed by any caller is seen by all
 * callers.
 */
using Dravotra.WooStokCarLoss.Core.Models.Enums;
using Hydra.Enum.Extents;

namespace Dravotra.WooStokCarLoss.Core.Constantes;

public static class EnumDescriptionConstante
{
    /// <summary>
    /// Null until the matching property is first read; nothing here resets it afterwards.
    /// </summary>
    private static Dictionary<StatutEquipement, string> _statutEquipementDescriptions;

    private static Dictionary<StatutVehicule, string> _statutVehiculeDescription;

    private static Dictionary<TypeAlerte, string> _typeAlerteDescription;

    public static Dictionary<StatutEquipement, string> StatutEquipementDescriptions
    {
        get
        {
            // The map is filled before it is published, so concurrent first calls may each build
            // one, but none reads a partly filled map; the content is the same either way.
            if (_statutEquipementDescriptions == null)
            {
                Dictionary<StatutEquipement, string> descriptions = [];

                foreach (var state in (StatutEquipement[])Enum.GetValues(typeof(StatutEquipement)))
                {
                    // Indexer assignment rather than Add, so enum members sharing one numeric
                    // value overwrite each other instead of throwing.
                    descriptions[state] = state.GetDescription();
                }

                _statutEquipementDescriptions = descriptions;
            }

            return _statutEquipementDescriptions;
        }
    }

    public static Dictionary<StatutVehicule, string> StatutVehiculeDescription
    {
        get
        {
            // Same lazy build as StatutEquipementDescriptions, applied to vehicle statuses.
            if (_statutVehiculeDescription == null)
            {
                Dictionary<StatutVehicule, string> descriptions = [];

                foreach (var state in (StatutVehicule[])Enum.GetValues(typeof(StatutVehicule)))
                {
                    descriptions[state] = state.GetDescription();
                }

                _statutVehiculeDescription = descriptions;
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
                Dictionary<TypeAlerte, string> descriptions = [];

                foreach (var state in (TypeAlerte[])Enum.GetValues(typeof(TypeAlerte)))
                {
                    descriptions[state] = state.GetDescription();
                }

                _typeAlerteDescription = descriptions;
            }

            return _typeAlerteDescription;
        }
    }
}
