/*
 * Serializable data holder for one user login record: display name, user ID, sub-module and login
 * date, plus an application label that defaults to a fixed string and an external flag that
 * defaults to false.
 */
using System;

namespace Common.Utilities.Entities
{
    [Serializable]
    public class UserLoginDO
    {
        private string application = "ePSBOT";
        public string Application
        {
            get { return application; }
            set { application = value; }
        }
        
        private bool isExternal = false;
        public bool IsExternal
        {
            get { return isExternal; }
            set { isExternal = value; }
        }
        public string Name { get; set; }
        public string UserID { get; set; }
        public string SubModule { get; set; }
        public DateTime LoginDate { get; set; }
        
    }
}
