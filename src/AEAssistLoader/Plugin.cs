/*
 * The constructor fills Service first, since the Update subscription at its end reads
 * Service.Framework. Each helper is built once and held in a get-only property typed by its
 * interface, so callers such as Program reach only interface members and cannot swap helpers. The
 * frame handler is attached after every helper exists and detached in Dispose, which the host
 * calls on unload.
 */
using AEAssist;
using AEAssist.Interface;
using AEAssist.PluginInterface;
using AEAssistInterface.Interface;
using AEAssistLoader.PluginInterface;
using Dalamud.Game;
using Dalamud.Plugin;

namespace AEAssistLoader
{
    /// <summary>
    /// What the host loads: fills Service, creates each helper once for routine code, and moves the
    /// movement helper on every frame.
    /// </summary>
    public class Plugin : IDalamudPlugin
    {
        public Plugin(DalamudPluginInterface pluginInterface)
        {
            // Must come before the subscription below: Service.Framework is null until this runs.
            pluginInterface.Create<Service>();

            Hotkey = new PluginHelper_Hotkey();
            Icon = new PluginHelper_Icon();
            Inventory = new PluginHelper_Inventory();
            MCH = new PluginHelper_MCH();
            Macro = new PluginHelper_Macro();
            Move = new PluginHelper_Move();
            Ninja = new PluginHelper_Ninja();
            RedMage = new PluginHelper_RedMage();
            Samurai = new PluginHelper_Samurai();
            Party = new PluginHelper_Party();
            Reaper = new PluginHelper_Reaper();
            Summoner = new PluginHelper_Summoner();
            Warrior = new PluginHelper_Warrior();
            WhiteMage = new PluginHelper_WhiteMage();
            ZoneInfo = new PluginHelper_ZoneInfo();
            Bard = new PluginHelper_Bard();
            Buff = new PluginHelper_Buff();
            Dancer = new PluginHelper_Dancer();
            DarkKnight = new PluginHelper_DarkKnight();
            GunBreaker = new PluginHelper_GunBreaker();
            Job = new PluginHelper_Job();
            Sage = new PluginHelper_Sage();
            Scholar = new PluginHelper_Scholar();

            // Attached last, so the first frame already finds Move built.
            Service.Framework.Update += OnFrameworkUpdate;
        }

        public string Name => "AEAssist";

        public IPluginHelper_HotKey Hotkey { get; }
        public IPluginHelper_Icon Icon { get; }
        public IPluginHelper_Inventory Inventory { get; }
        public IPluginHelper_MCH MCH { get; }
        public IPluginHelper_Macro Macro { get; }
        public IPluginHelper_Move Move { get; }
        public IPluginHelper_Ninja Ninja { get; }
        public IPluginHelper_RedMage RedMage { get; }
        public IPluginHelper_Samurai Samurai { get; }
        public IPluginHelper_Party Party { get; }
        public IPluginHelper_Reaper Reaper { get; }
        public IPluginHelper_Summoner Summoner { get; }
        public IPluginHelper_Warrior Warrior { get; }
        public IPluginHelper_WhiteMage WhiteMage { get; }
        public IPluginHelper_ZoneInfo ZoneInfo { get; }
        public IPluginHelper_Bard Bard { get; }
        public IPluginHelper_Buff Buff { get; }
        public IPluginHelper_Dancer Dancer { get; }
        public IPluginHelper_DarkKnight DarkKnight { get; }
        public IPluginHelper_GunBreaker GunBreaker { get; }
        public IPluginHelper_Job Job { get; }
        public IPluginHelper_Sage Sage { get; }
        public IPluginHelper_Scholar Scholar { get; }

        /// <summary>
        /// Only the movement helper is advanced per frame; no other helper's Update, such as
        /// DarkKnight's, is called here.
        /// </summary>
        private void OnFrameworkUpdate(Framework framework)
        {
            Move.Update();
        }

        public void Dispose()
        {
            // Removing by the same method group matches the delegate added in the constructor;
            // Dispose does nothing else.
            Service.Framework.Update -= OnFrameworkUpdate;
        }
    }
}
