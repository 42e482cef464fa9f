#region using

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using System.Runtime.Serialization;
using ElvoNex;
using ElvoNex.Tools;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Interfaces;

#endregion

namespace GlobaleDefinitionen 
{
	/// <summary>
	/// Einstellung is a virtual class, which represents the table einstellung.
	/// It is the Businessobject einstellung and can easily get persisted by
	/// using the <see cref="Persistor{Einstellung}" />. Changes of properties
	/// will only get saved in the database when Setter object was saved using <see cref="Speichere">Save</see>
	/// </summary>
	[DataContract]
	public class Einstellung: AbbildungBasis
	{
		#region members 

		/// <summary>
		/// Mandant, editor, control and bez together form the composite database key in
		/// _ErmittleID. Changing one of them refers to a different row.
		/// </summary>
		private byte _einst_mandant;
		private short _einst_editor;
		private string _einst_control;
		private string _einst_bez;

		/// <summary>
		/// This is the only field that is not part of the key, so it is the setting's actual value.
		/// </summary>
		private bool _einst_ist_sichtbar;

		#endregion

		#region Properties

		
		[DataMember]
		public byte einst_mandant {
			get { return _einst_mandant; }
			set { CheckPropertyChanged("einst_mandant", ref _einst_mandant, ref value); }
		}

		
		[DataMember]
		public short einst_editor {
			get { return _einst_editor; }
			set { CheckPropertyChanged("einst_editor", ref _einst_editor, ref value); }
		}

		
		[DataMember]
		public string einst_control {
			get { return _einst_control; }
			set { CheckPropertyChanged("einst_control", ref _einst_control, ref value); }
		}

		
		[DataMember]
		public string einst_bez {
			get { return _einst_bez; }
			set { CheckPropertyChanged("einst_bez", ref _einst_bez, ref value); }
		}


		[DataMember]
		public bool einst_ist_sichtbar
		{
			get => _einst_ist_sichtbar;
		    set => CheckPropertyChanged("einst_ist_sichtbar", ref _einst_ist_sichtbar, ref value);
		}
		#endregion

		#region Methods

		#region ErmittleID
		/// <summary>
		/// Calculates a unique database identifier for the current object.
		/// </summary>
		/// <returns>A dictionary, which contains the column names including identifier values as KeyValue Pairs.</returns>
		protected override Dictionary<string, object> _ErmittleID() { return ErzeugeID("einst_mandant", einst_mandant, "einst_editor", einst_editor, "einst_control", einst_control, "einst_bez", einst_bez); }
		#endregion

        /// <summary>
        /// Accessing this throws NotSupportedException. Any code that reads Kennzeichen or
        /// Schluessel from a base reference must not be handed an Einstellung.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => throw new NotSupportedException();

        [IgnoreDataMember]
        public override object Schluessel => throw new NotSupportedException();

        /// <summary>
        /// Returns einst_bez, which is also part of the key.
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung => einst_bez;

        /// <summary>
        /// Gets or sets the Mandant.
        /// </summary>
        [IgnoreDataMember]
        public byte Mandant { get => einst_mandant; set => einst_mandant = value; }



		#endregion
	}
}
