using System;
using System.Reflection;
using EnemyScouter;
using Oc;
using Oc.Data;
using Oc.Em;
using Oc.UI;

// The host's part: the game in play, the plugin created and started, one enemy on screen.
SingletonMonoBehaviour<OcGameMng>.Inst = new OcGameMng { IsInGame = true };
typeof(ShowStatusValue).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new ShowStatusValue(), null);
var enemy = new OcEm { Strength = int.Parse(args[1]), SoEmData = new SoEmData { Name = args[0] }, Health = new Health { HP = int.Parse(args[2]), MaxHP = int.Parse(args[3]) } };
var label = new OcUI_EnemyHeader { _owner = new OcEnemyHeader(enemy) };
label.UpdateScreenPointChecker();
Console.WriteLine(label.Text);
enemy.Health.HP /= 2;
label.UpdateScreenPointChecker();
Console.WriteLine(label.Text);
