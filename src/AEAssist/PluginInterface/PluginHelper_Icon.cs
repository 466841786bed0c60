/*
 * Loads every PNG under a Resources folder of the current working directory when constructed, then
 * serves the textures by path. The constructor starts one LoadOne task per file, and each task
 * writes into a shared ConcurrentDictionary keyed by the full file path. It blocks until all tasks
 * finish, then copies the results into AllTextures, which TryGetTexture reads. The folder is
 * created if it is missing, so an empty folder just yields no textures.
 */
using Dalamud.Logging;
using ImGuiScene;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using AEAssist.Interface;

namespace AEAssist.PluginInterface
{
    public partial class PluginHelper_Icon : IPluginHelper_Icon
    {
        /// <summary>
        /// Keyed by the absolute path that Directory.GetFiles returned for each file.
        /// </summary>
        private Dictionary<string, TextureWrap> AllTextures;

        public PluginHelper_Icon()
        {
            AllTextures = new Dictionary<string, TextureWrap>();

            var resFolder = Path.Combine(Environment.CurrentDirectory, "Resources");
            Directory.CreateDirectory(resFolder);

            List<Task> tasks = new List<Task>();
            ConcurrentDictionary<string, TextureWrap> dictionary = new ConcurrentDictionary<string, TextureWrap>();
            foreach (var fileName in Directory.GetFiles(resFolder, "*.png", SearchOption.AllDirectories))
            {
                tasks.Add(LoadOne(fileName, dictionary));
            }

            // Blocks the constructor until every load task has finished; the wait is skipped when
            // no files were found.
            if (tasks.Count > 0)
                Task.WhenAll(tasks).GetAwaiter().GetResult();

            foreach (var kvp in dictionary)
            {
                AllTextures.Add(kvp.Key, kvp.Value);
            }
        }

        /// <summary>
        /// LoadImage runs before the await on an already completed task, so each task is finished
        /// by the time it is returned. TryAdd keeps the first texture stored for a path.
        /// </summary>
        private async Task LoadOne(
            string filePath,
            ConcurrentDictionary<string, TextureWrap> dictionary)
        {
            var texture = Service.Interface.UiBuilder.LoadImage(filePath);
            await Task.CompletedTask;
            dictionary.TryAdd(filePath, texture);
        }

        /// <summary>
        /// Keys are absolute paths with the platform's separator, so forward slashes are swapped
        /// for it before the lookup. Example: on Windows "Resources/a.png" looks up
        /// &lt;current dir&gt;\Resources\a.png.
        /// </summary>
        public bool TryGetTexture(string relativePath, out TextureWrap? textureWrap)
        {
            var fullPath = Path.Combine(Environment.CurrentDirectory, relativePath);
            fullPath = fullPath.Replace('/', Path.DirectorySeparatorChar);
            return AllTextures.TryGetValue(fullPath, out textureWrap);
        }
    }
}
