/*
 * Access levels with fixed values 0 to 6; the Description texts are French labels that differ from
 * several names, such as StandardUser shown as Modificateur.
 */
using System.ComponentModel;

namespace Dravotra.WooStokCarLoss.Core.Models.Enums;

public enum AccessRole
{
    [Description("Pas d'accès")]
    NoAccess = 0,
    [Description("Modificateur")]
    StandardUser = 1,
    [Description("Administrateur")]
    Admin = 2,
    [Description("Superviseur")]
    Superviseur = 3,
    [Description("Accès consultation")]
    Lecteur = 4,
    [Description("Spécidev")]
    Specidev = 5,
    [Description("ROC")]
    ROC = 6,
}
