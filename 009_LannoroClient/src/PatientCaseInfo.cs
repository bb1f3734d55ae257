/*
 * Plain record of one patient case; practice or not expired grants its license.
 */
namespace Lannoro.Client
{
    public class PatientCaseInfo
    {
        public string guid;
        public string name;
        /// <summary>
        /// Left empty when the case file's id cannot be read.
        /// </summary>
        public string id;
        public bool expired;
        public string expireInfo;
        public string scenarioFilenameOnDisk;
        public bool practice;
    }
}
