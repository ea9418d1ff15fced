// Stand-in for the game's own types (namespace Oc): called members only.
using UnityEngine;
using Oc.Em;

namespace Oc
{
    public class SingletonMonoBehaviour<T> : MonoBehaviour
    {
        public static T Inst;
    }

    public class OcGameMng : SingletonMonoBehaviour<OcGameMng>
    {
        public bool IsInGame;
    }
}
namespace Oc.Data
{
    public class SoEmData
    {
        public string Name;
    }
}
namespace Oc.Em
{
    public class Health
    {
        public int HP, MaxHP;
    }

    public class OcEm
    {
        public int Strength;
        public Oc.Data.SoEmData SoEmData;
        public Health Health;
    }
}
namespace Oc.Hud
{
    public class HudTrackerElement
    {
        public object _owner;

        public void UpdateScreenPointChecker() { }
    }
}
namespace Oc.UI
{
    public class OcEnemyHeader
    {
        private OcEm _owner;

        public OcEnemyHeader(OcEm owner) => _owner = owner;

        public string GetNameString() => _owner.SoEmData.Name;
    }

    public class OcUI_EnemyHeader : Oc.Hud.HudTrackerElement
    {
        public string Text;

        public void SetName(string name) => Text = name;
    }
}
namespace Oc.Item { }
namespace Oc.Combat.Skill.Buff { }
namespace Oc.Combat.Skill.BuffState { }
namespace Oc.Combat.Skill.Card { }
namespace Oc.Combat.Skill.Common { }
namespace Oc.Combat.Skill.Creature { }
namespace Oc.Combat.Skill.Option { }
namespace Oc.Controller_Input { }
namespace Oc.Em.TameAddition { }
namespace Oc.Environment.Agriculture { }
namespace Oc.Framework.Talk { }
namespace Oc.Map { }
namespace Oc.World { }
