/*
 * Rewrites enemy header labels to show power, name and current/max HP. On plugin start, Harmony
 * applies the nested patch classes. The GetNameString prefix builds the label from the header's
 * private _owner enemy. A postfix on the tracker's screen-point update then pushes that label into
 * the UI header after each update while in game, so the HP figures refresh.
 */
using System;
using System.IO;
using UnityEngine;
using Oc;
using Oc.Item;
using Oc.Combat;
using Oc.Combat.Skill;
using Oc.Combat.Skill.Buff;
using Oc.Combat.Skill.BuffState;
using Oc.Combat.Skill.Card;
using Oc.Combat.Skill.Common;
using Oc.Combat.Skill.Creature;
using Oc.Combat.Skill.Option;
using Oc.Controller_Input;
using Oc.Data;
using Oc.Em;
using Oc.Em.TameAddition;
using Oc.Environment;
using Oc.Environment.Agriculture;
using Oc.Framework;
using Oc.Framework.Talk;
using Oc.Hud;
using Oc.Map;
using Oc.UI;
using Oc.World;
using HarmonyLib;
using System.Reflection.Emit;
using BepInEx;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TMPro;
using UEObject = UnityEngine.Object;
using Random = System.Random;

namespace EnemyScouter
{
    [BepInPlugin("me.pelrira.plugin.Craftopia.EnemyStatus", "EnemyScouter", "0.1")]
    public class ShowStatusValue : BaseUnityPlugin
    {
        private void Start()
        {
            var harmony = new Harmony("me.pelrira.plugin.Craftopia.EnemyScouter");
            // PatchAll scans this assembly for HarmonyPatch classes, so both nested patch classes
            // are applied here.
            harmony.PatchAll();
        }

        [HarmonyPatch(typeof(OcEnemyHeader), "GetNameString")]
        public class GetNameString_Patch
        {
            public static bool Prefix(OcEnemyHeader __instance, ref string __result)
            {
                __result = $"[PWR:{owner(__instance).Strength}] {owner(__instance).SoEmData.Name} HP[{owner(__instance).Health.HP}/{owner(__instance).Health.MaxHP}]";
                // Returning false skips the original GetNameString, so only this formatted string
                // reaches callers.
                return false;
            }

            /// <summary>
            /// The field accessor is built once and reused for every header, instead of reflecting
            /// on each call.
            /// </summary>
            private static AccessTools.FieldRef<OcEnemyHeader, OcEm> owner = AccessTools.FieldRefAccess<OcEnemyHeader, OcEm>("_owner");
        }

        [HarmonyPatch(typeof(HudTrackerElement), "UpdateScreenPointChecker")]
        private class UpdateScreenPointChecker_Patch
        {
            public static void Postfix(HudTrackerElement __instance)
            {
                if (!SingletonMonoBehaviour<OcGameMng>.Inst.IsInGame) return;
                // This is an exact type match, so other tracker elements, including any subclass
                // of OcUI_EnemyHeader, are skipped.
                if (__instance.GetType() != typeof(OcUI_EnemyHeader)) return;
                OcEnemyHeader owner = Traverse.Create(__instance).Field("_owner").GetValue<OcEnemyHeader>();
                ((OcUI_EnemyHeader)__instance).SetName(owner.GetNameString());
            }
        }
    }
}
