/*
 * Declares the WCF service contract with two operations that clients call, one returning a
 * DataItem tree.
 */
using System.ServiceModel;
using System.Collections.ObjectModel;
using System.ServiceModel.Web;

namespace TreeViewFolders.Web
{
    [ServiceContract]
    public interface IServiceWCF
    {
        [OperationContract]
        void DoWork();
        /// <summary>
        /// WebGet additionally lets this operation answer plain HTTP GET requests.
        /// </summary>
        [OperationContract]
        [WebGet]
        ObservableCollection<DataItem> GetSomeData();
    }
}
