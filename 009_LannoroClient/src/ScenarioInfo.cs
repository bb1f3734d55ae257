/*
 * Plain record of one scenario; a direct header load fills only guid and practice.
 */
namespace Lannoro.Client
{
    public class ScenarioInfo
    {
        public string guid;
        public string name;
        public string group;
        public bool expired;
        public string expireInfo;
        public string scenarioFilenameOnDisk;
        public string materialFilenameOnDisk;
        public bool practice;
    }
}
