/*
 * Readable and writable domain controller setting on an interface marked FileStored.
 */
using Enterprise.Configuration.Storage;

namespace Configuration.SecurityForExchange
{
    [FileStored]
    public interface IActiveDirectoryDomainControllerSubset
    {
        string DomainController
        {
            get;
            set;
        }
    }
}
