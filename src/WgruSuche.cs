/*
 * Holds a wgru entry of group code and description, giving the base class the code as identifier
 * and the description as description. Three subclasses follow that add no members, so they differ
 * from WgruSuche only in their type.
 */
using ElvoNex.Backend.Basis;
using System;
using System.Collections.Generic;
using System.Windows;
using ElvoNex.Backend.Basis.Aufrufe;
using ElvoNex.Backend.Basis.Responses;

namespace GlobaleDefinitionen
{
    public class WgruSuche : AbbildungSucheBasis
    {
        private string _wgru_warengrp;
        private string _wgru_bez;

        public string wgru_warengrp
        {
            get
            {
                return _wgru_warengrp;
            }
            set
            {
                CheckPropertyChanged(nameof(wgru_warengrp), ref _wgru_warengrp, ref value);
            }
        }

        public string wgru_bez
        {
            get
            {
                return _wgru_bez;
            }
            set
            {
                CheckPropertyChanged(nameof(wgru_bez), ref _wgru_bez, ref value);
            }
        }
         
        /// <summary>
        /// Returns a new empty dictionary on every call, so the identifier has no entries, unlike a
        /// type that builds it from a key column.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return new Dictionary<string, object>();
        }


        protected override IComparable _Kennzeichen()
        {
            return wgru_warengrp;
        }

        protected override string _Bezeichnung()
        {
            return wgru_bez;
        }
    }

    /// <summary>
    /// Adds no members; like WgruSucheEinstellig and WgruSucheZweistellig, it inherits everything
    /// from WgruSuche.
    /// </summary>
    public class WgruSucheStandard : WgruSuche
    {

    }

    public class WgruSucheEinstellig : WgruSuche
    {

    }

    public class WgruSucheZweistellig : WgruSuche
    {
    }
    
}
