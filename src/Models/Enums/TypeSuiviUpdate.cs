/*
 * Names ten kinds of tracking update. With no initializers, each takes its declaration index, from
 * AjoutSansDAD at 0 through MajJournaMontantCmd at 9.
 */
namespace Dravotra.WooStokCarLoss.Core.Models.Enums
{
    public enum TypeSuiviUpdate
    {
        AjoutSansDAD,
        ReceptionDAD,
        Reintegration,
        CreationMensuel,
        Affectation,
        Restitution,
        SortieDuParc,
        ModifDateVehicule,
        ModifForfaitVehicule,
        MajJournaMontantCmd,
    }
}
