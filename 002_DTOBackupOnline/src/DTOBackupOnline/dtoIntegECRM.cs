/*
 * Bundles one dtoEscritorio with a list of dtoBackupArquivo records.
 */
using System.Collections.Generic;

namespace DTOBackupOnline
{
    public class dtoIntegECRM : dtoPadrao
    {
        public dtoEscritorio dtoEscr { get; set; }

        private List<dtoBackupArquivo> _listadtoBackupArquivo;
        public List<dtoBackupArquivo> listadtoBackupArquivo
        {
            get
            {
                // Because of this check, the getter never returns null. Even after the setter
                // receives null, the next read puts a new empty list in its place.
                if(_listadtoBackupArquivo == null)
                {
                    _listadtoBackupArquivo = new List<dtoBackupArquivo>();
                }
                return _listadtoBackupArquivo;
            } 
            set { _listadtoBackupArquivo = value; }
        }
    }
}
