/*
 * Search row of a byte grps_pos_ref and a grps_groesse string: the byte serves as identifier and
 * the string as description, each set through CheckPropertyChanged with a reflection-derived name.
 */
using System;
using System.Reflection;
using ElvoNex.Backend.Basis;
using ElvoNex.Tools.Extension;

namespace GlobaleDefinitionen
{
    public class GrpsSuche : AbbildungSucheBasis
    {
        private System.Byte _grps_pos_ref;
        private System.String _grps_groesse;
        public System.Byte grps_pos_ref
        {
            get
            {
                return _grps_pos_ref;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _grps_pos_ref, ref value);
            }
        }
        public System.String grps_groesse
        {
            get
            {
                return _grps_groesse;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _grps_groesse, ref value);
            }
        }
        /// <summary>
        /// The byte is boxed into IComparable, so identifiers order numerically, with 2 before 10.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return grps_pos_ref;
        }
        protected override string _Bezeichnung()
        {
            return grps_groesse;
        }
    }
}
