/*
 * Groups a list of dtoSistemas under one record that has a name, a download folder and a dtoS3.
 * lstsistemas is a public field created empty with each instance.
 */
using System.Collections.Generic;

namespace DTOBackupOnline
{
    public class dtoLinha : dtoPadrao
    {
        public List<dtoSistemas> lstsistemas = new List<dtoSistemas>();
        
        public int id { get; set; }
        public string nome { get; set; }
        public string dirdownload { get; set; }
        public dtoS3 dtos3 { get; set; }
        public int ids3_linha { get; set; }

    }
}
