/*
 * Holds an access and secret key pair, a bucket, a session token with its expiry and a line id.
 * TokenExpiration stays DateTime.MinValue until it is set.
 */
using System;

namespace DTOBackupOnline
{
    public class dtoS3 : dtoPadrao
    {
        public int id { get; set; }
        public string accesskey { get; set; }
        public string secretkey { get; set; }
        public string bucket { get; set; }
        public string SessionToken { get; set; }
        public DateTime TokenExpiration { get; set; }
        public int ids3_linha { get; set; }


    }
}
