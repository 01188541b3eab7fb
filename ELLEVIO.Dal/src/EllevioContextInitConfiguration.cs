/*
 * Entity Framework code-based configuration class whose constructor registers no settings.
 */
using System.Data.Entity;

namespace ELLEVIO.Dal
{
    
    internal class EllevioContextInitConfiguration : DbConfiguration
    {
        public EllevioContextInitConfiguration()
        {
        }
    }
}
