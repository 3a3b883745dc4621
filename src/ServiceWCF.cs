using System;
using System.Linq;
using System.ServiceModel;
using System.IO;
using System.Collections.ObjectModel;
using System.ServiceModel.Web;

namespace TreeViewFolders.Web
{
    public class ServiceWCF : IServiceWCF
    {
        public void DoWork()
        {
            
        }
        /// <summary>
        /// Returns exactly one top-level entry (null if FolderA is missing), named "Folder A", whose children are the
        /// immediate subfolders only; files and deeper levels are not listed.
        /// </summary>
        public ObservableCollection<DataItem> GetSomeData()
        {
            DirectoryInfo[] _topLevelDirInfoArray;
            //Creates an object from the DirectoryInfo class that represents the folder which contains the files
            //to publish via the Silverlight presentation client.
            DirectoryInfo FolderA = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FolderA"));
            //if the folder exists
            if (FolderA.Exists)
            {
                ObservableCollection<DataItem> _topLevelDataItems = new ObservableCollection<DataItem>();

                //Create a top-level DataItem. This object is added to the returned collection
                //of DataItems.
                DataItem _rootDataItem = new DataItem { Name = "Folder A" };
                //Get all the directories in the parent folder.
                _topLevelDirInfoArray = FolderA.GetDirectories();

                //Get the subdirectories in that folder and add them as DataItems
                //to the _rootDataItem object.
                foreach (DirectoryInfo _topDir in _topLevelDirInfoArray)
                {
                    // Only the folder's own name goes into the item, so two children can share a
                    // name only if the file system allows it.
                    DataItem _dirDataItem = new DataItem { Name = _topDir.Name };
                    _rootDataItem.Children.Add(_dirDataItem);
                }
                // The root is added after its children are filled, so the client receives the
                // complete tree in a single item.
                _topLevelDataItems.Add(_rootDataItem);

                return _topLevelDataItems;
            }
            else
            {
                return null;
            }
            
      }


    }


    /// <summary>
    /// Tree node sent to the client: a name and its child nodes, nested to any depth.
    /// </summary>
    public class DataItem
    {
        public DataItem()
        {
            // Children starts as an empty collection, so leaf nodes can be added to without a null
            // check.
            Children = new ObservableCollection<DataItem>();
        }

        public String Name
        {
            get;
            set;
        }

        public ObservableCollection<DataItem> Children
        {
            get;
            set;
        }




    }

}
