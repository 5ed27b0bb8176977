// Stand-in for the EasyStorage library (storage devices for XNA games), which no registry serves.
// There is no device selector here: a prompted device is selected on its next Update. Files are
// real files, one folder per container, under the folder named by the MONKEY_SAVE_DIR environment
// variable (by default a "Monkey" folder in the user's local application data).
using System;
using System.IO;
using System.Threading;
using Microsoft.Xna.Framework;

namespace EasyStorage
{
    public enum Language
    {
        English
    }

    public static class EasyStorageSettings
    {
        /// <summary>
        /// The selector's texts are never shown here, so the languages are not needed.
        /// </summary>
        public static void SetSupportedLanguages(params Language[] languages)
        {
        }
    }

    public delegate void FileAction(Stream stream);

    public struct FileActionCompletedEventArgs
    {
        public Exception Error { get; private set; }
        public object UserState { get; private set; }

        public FileActionCompletedEventArgs(Exception error, object userState)
            : this()
        {
            Error = error;
            UserState = userState;
        }
    }

    public delegate void SaveCompletedEventHandler(object sender, FileActionCompletedEventArgs args);

    public enum SaveDeviceEventResponse
    {
        Prompt,
        Force,
        Nothing
    }

    public class SaveDeviceEventArgs : EventArgs
    {
        public SaveDeviceEventResponse Response { get; set; }
    }

    public interface IAsyncSaveDevice
    {
        bool IsReady { get; }
        bool FileExists(string containerName, string fileName);
        void Load(string containerName, string fileName, FileAction loadAction);
        void SaveAsync(string containerName, string fileName, FileAction saveAction);
        event SaveCompletedEventHandler SaveCompleted;
    }

    public abstract class SaveDevice : IGameComponent, IUpdateable, IAsyncSaveDevice
    {
        static readonly object fileLock = new object();
        bool promptPending;

        public bool IsReady { get; protected set; }

        public event EventHandler<SaveDeviceEventArgs> DeviceSelectorCanceled;
        public event EventHandler<SaveDeviceEventArgs> DeviceDisconnected;
        public event EventHandler<EventArgs> DeviceSelected;
        public event SaveCompletedEventHandler SaveCompleted;

        static string RootFolder
        {
            get
            {
                string root = Environment.GetEnvironmentVariable("MONKEY_SAVE_DIR");
                if (string.IsNullOrEmpty(root))
                    root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Monkey");
                return root;
            }
        }

        /// <summary>
        /// The device is chosen on the next Update, which raises DeviceSelected.
        /// </summary>
        public void PromptForDevice()
        {
            promptPending = true;
        }

        public void Initialize()
        {
        }

        public void Update(GameTime gameTime)
        {
            if (promptPending)
            {
                promptPending = false;
                IsReady = true;
                if (DeviceSelected != null)
                    DeviceSelected(this, EventArgs.Empty);
            }
        }

        public bool FileExists(string containerName, string fileName)
        {
            lock (fileLock)
                return File.Exists(GetPath(containerName, fileName));
        }

        public void Load(string containerName, string fileName, FileAction loadAction)
        {
            lock (fileLock)
            {
                using (FileStream stream = File.OpenRead(GetPath(containerName, fileName)))
                    loadAction(stream);
            }
        }

        /// <summary>
        /// Writes on a thread-pool thread and raises SaveCompleted there when done.
        /// </summary>
        public void SaveAsync(string containerName, string fileName, FileAction saveAction)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                Exception error = null;
                try
                {
                    lock (fileLock)
                    {
                        string path = GetPath(containerName, fileName);
                        Directory.CreateDirectory(Path.GetDirectoryName(path));
                        using (FileStream stream = File.Create(path))
                            saveAction(stream);
                    }
                }
                catch (Exception e)
                {
                    error = e;
                }
                if (SaveCompleted != null)
                    SaveCompleted(this, new FileActionCompletedEventArgs(error, null));
            });
        }

        static string GetPath(string containerName, string fileName)
        {
            return Path.Combine(RootFolder, containerName, fileName);
        }

        public bool Enabled
        {
            get { return true; }
        }

        public int UpdateOrder
        {
            get { return 0; }
        }

        public event EventHandler<EventArgs> EnabledChanged;
        public event EventHandler<EventArgs> UpdateOrderChanged;
    }

    /// <summary>
    /// A device chosen by one player's prompt.
    /// </summary>
    public class PlayerSaveDevice : SaveDevice
    {
        public PlayerSaveDevice(PlayerIndex player)
        {
        }
    }

    /// <summary>
    /// A device that needs no prompt and is ready at once.
    /// </summary>
    public class IsolatedStorageSaveDevice : SaveDevice
    {
        public IsolatedStorageSaveDevice()
        {
            IsReady = true;
        }
    }
}
