/*
 * Has the same members, by name and type, as IBuchungRuecknahme. These are an Id, article keys,
 * branch, quantity, VkAkt and VkIst, a nullable BuchDatum, staff and customer keys, RedGru,
 * Editor, currency and reference.
 */
using System;

namespace GlobaleDefinitionen
{
    public interface IBuchungVerkauf : IBuchung
    {
        int Id { get; set; }

        int KeyAgru { get; set; }

        byte KeyAaus { get; set; }

        int KeyFili { get; set; }

        byte PosRef { get; set; }

        int Menge { get; set; }

        decimal VkAkt { get; set; }

        decimal VkIst { get; set; }

        DateTime? BuchDatum { get; set; }

        int KeyPers { get; set; }

        int KeyKund { get; set; }

        string RedGru { get; set; }

        short Editor { get; set; }

        string Waehrung { get; set; }

        string Referenz { get; set; }
    }
}
