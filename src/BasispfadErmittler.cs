/*
 * Finds the base path stored under option number 5003 via the option service, rejects it if
 * missing, and makes sure its directories exist before returning it. ErmittleBasisPfad runs its
 * private steps in a fixed order: store the parameters, read the path, check it, let subclasses
 * extend it through _ErweitereTransferPfad, then create directories. The parameters and the path
 * are kept in instance fields between steps, so concurrent calls on one instance would share them.
 */
using System;
using System.IO;
using Implementationen;

// ReSharper disable once CheckNamespace
namespace GlobaleDefinitionen
{
    public class BasispfadErmittler : IBasispfadErmittler
    {
        #region Felder

        private readonly IOptiService _OptiService;

        protected readonly IVerzeichnisBasisOperationen _VerzeichnisBasisOperationen;

        protected ServerParameter _ServerParameter;

        protected string _BasisPfad;

        #endregion

        #region Konstruktoren

        public BasispfadErmittler()
            : this(new OptiImplementation(),
                new VerzeichnisBasisOperationen())
        {
        }

        public BasispfadErmittler(
            IOptiService optiImplementation,
            IVerzeichnisBasisOperationen verzeichnisBasisOperationen)
        {
            _OptiService = optiImplementation;
            _VerzeichnisBasisOperationen = verzeichnisBasisOperationen;
        }

        #endregion

        #region Implementation of IBasispfadErmittler

        public virtual string ErmittleBasisPfad(ServerParameter parameter)
        {
            _PruefeServerParameter(parameter);
            _ErmittleBasisPfad();
            _PruefeBasisPfad();

            _ErstelleVerzeichnisse();

            return _BasisPfad;
        }

        #endregion

        private void _PruefeServerParameter(ServerParameter serverParameter)
        {
            if (serverParameter == null)
            {
                throw new ArgumentNullException("serverParameter");
            }

            _ServerParameter = serverParameter;
        }

        private void _ErmittleBasisPfad()
        {
            // The empty default turns a missing option into an empty path, which _PruefeBasisPfad
            // then rejects with InvalidDataException.
            _BasisPfad = _OptiService.HoleStringWertMitDefault(_ServerParameter,
                5003, string.Empty);
        }

        private void _PruefeBasisPfad()
        {
            if (string.IsNullOrEmpty(_BasisPfad))
            {
                throw new InvalidDataException(
                    "Der Basispfad wurde nicht eingetragen.");
            }
        }

        private void _ErstelleVerzeichnisse()
        {
            _ErweitereTransferPfad();

            _VerzeichnisBasisOperationen.PruefeUndErstelleVerzeichnisse(_BasisPfad);
        }

        /// <summary>
        /// Empty hook; an override can change _BasisPfad here, before the directories for it are
        /// checked and created.
        /// </summary>
        protected virtual void _ErweitereTransferPfad()
        {
        }
    }
}
