/*
 * Pairs one PowerShell command line from a job's settings with its Description attribute.
 */
namespace AldeNia
{
    public struct PSCTemplate
    {
        public string command;
        public string description;

        public PSCTemplate(string Command, string Description)
        {
            command = Command;
            description = Description;
        }
    }
}
