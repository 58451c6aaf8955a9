/*
 * WCF client proxy for IFileService. The endpoint comes from the named configuration entry, with
 * its address replaced by remoteAddress. Each method passes its arguments unchanged to the
 * matching call on Channel, so version lookups, file lists and downloads all share one channel.
 */
namespace FenlaRa.SXUpdate
{
    using System.ServiceModel;

    public class FileServiceClient : ClientBase<IFileService>, IFileService
    {
        public FileServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public string GetVersion(string product)
        {
            return Channel.GetVersion(product);
        }

        public string[] GetFileName(string product)
        {
            return Channel.GetFileName(product);
        }

        public byte[] GetFile(string product, string fileName)
        {
            return Channel.GetFile(product, fileName);
        }
    }
}
