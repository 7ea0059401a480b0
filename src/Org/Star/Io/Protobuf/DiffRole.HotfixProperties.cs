/*
 * Exposes the fields of the DiffRole protobuf message through properties, and any of these
 * properties can be replaced at run time by an XLua hotfix. Each accessor first copies its own
 * DelegateBridge field into a local. When that bridge is set, the accessor forwards the call to a
 * generated invoker, passing this and, for setters, the new value, and returns the invoker's
 * result. Only when the bridge is null does the accessor read or write its backing field. Scalars
 * are nullable ints and nested messages are plain references, both readable and writable, while
 * every map and list is a get-only Google.Protobuf collection that has a twin of the same type
 * with an Rm suffix, and each twin calls the same invoker as its partner.
 */
using System.Diagnostics;
using Google.Protobuf.Collections;
using XLua;

namespace Org.Star.Io.Protobuf
{
    public sealed partial class DiffRole
    {
        /// <summary>
        /// DebuggerNonUserCode lets debuggers that honour Just My Code step over this accessor and
        /// every other one below, so stepping through callers does not stop in the hotfix check.
        /// MapPosY holds a nullable int whose getter and setter each have their own bridge, so a
        /// hotfix can patch reads without patching writes, or the other way round.
        /// </summary>
        [DebuggerNonUserCode]
        public int? MapPosY
        {
            get
            {
                // The bridge is read once into a local so the null test and the call use the same
                // reference. If the field were read twice, a bridge cleared between the check and
                // the call could be dereferenced as null.
                DelegateBridge hotfix = __Hotfix0_get_MapPosY;
                if (hotfix != null)
                {
                    // With a hotfix installed, its result is returned in place of the stored value
                    // and mapPosY_ is never read, so a patch that wants the stored value must
                    // fetch it itself.
                    return hotfix.__Gen_Delegate_Imp1592(this);
                }
                // Without a hotfix, the stored nullable is returned as is, so callers can receive
                // null and must check HasValue, because reading Value on null throws
                // InvalidOperationException.
                return mapPosY_;
            }
            set
            {
                // The setter looks up its own bridge and does not look at the getter's, so
                // patching only the getter leaves writes going straight to mapPosY_.
                DelegateBridge hotfix = __Hotfix0_set_MapPosY;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp1593(this, value);
                    // The early return skips the assignment below. For example, setting MapPosY to
                    // 5 while only the setter is patched leaves mapPosY_ at its previous value,
                    // such as null, so an unpatched get still returns that old value unless the
                    // patch writes the field.
                    return;
                }
                // The value is stored exactly as given, including null or any negative number,
                // because no range check is made here.
                mapPosY_ = value;
            }
        }

        /// <summary>
        /// Soldier has no setter, so the map instance cannot be swapped through this property, and
        /// callers add, overwrite or remove entries on the returned MapField itself.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, DiffSoldier> Soldier
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_Soldier;
                if (hotfix != null)
                {
                    // The invoker used here follows the return type: Soldier and SoldierRm both
                    // return MapField<int, DiffSoldier> and both call Imp1601, while maps with
                    // other value types call different invokers.
                    return hotfix.__Gen_Delegate_Imp1601(this);
                }
                // Without a hotfix, this returns the live soldier_ map, so edits made by a caller
                // change this message directly and are not made on a copy.
                return soldier_;
            }
        }

        /// <summary>
        /// SoldierRm is the same-typed twin of Soldier but lives in its own soldierRm_ map, and
        /// nothing in these accessors moves or mirrors entries between the two.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, DiffSoldier> SoldierRm
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_SoldierRm;
                if (hotfix != null)
                {
                    // SoldierRm's bridge is separate from Soldier's, so patching one getter leaves
                    // the other returning its own field.
                    return hotfix.__Gen_Delegate_Imp1601(this);
                }
                return soldierRm_;
            }
        }

        /// <summary>
        /// Soldieradd is keyed by int like Soldier but holds DiffAddition values, so it uses a
        /// different invoker, Imp1602, which only it and SoldieraddRm call.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, DiffAddition> Soldieradd
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_Soldieradd;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1602(this);
                }
                // Writes through the returned map land in soldieradd_ only when no hotfix is
                // installed, or when the hotfix hands back that same instance.
                return soldieradd_;
            }
        }

        /// <summary>
        /// SoldieraddRm is the twin of Soldieradd, kept in soldieraddRm_ and reached through the
        /// same Imp1602 invoker.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, DiffAddition> SoldieraddRm
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_SoldieraddRm;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1602(this);
                }
                return soldieraddRm_;
            }
        }

        /// <summary>
        /// BarrackMessage is an int-keyed map of DiffBarrack values, read through Imp1603.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, DiffBarrack> BarrackMessage
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_BarrackMessage;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1603(this);
                }
                // If a hotfix returns a map other than barrackMessage_, changes made through that
                // result do not reach barrackMessage_, and a later call with the hotfix removed
                // returns the untouched field.
                return barrackMessage_;
            }
        }

        /// <summary>
        /// BarrackMessageRm is the twin of BarrackMessage; it shares Imp1603 but has its own bridge
        /// and its own field.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, DiffBarrack> BarrackMessageRm
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_BarrackMessageRm;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1603(this);
                }
                return barrackMessageRm_;
            }
        }

        /// <summary>
        /// PersonalRes is keyed by string rather than int. MapField rejects null keys with
        /// ArgumentNullException, so every entry needs a non-null string key, although an empty
        /// string is accepted as a key.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<string, DiffWorldResource> PersonalRes
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_PersonalRes;
                if (hotfix != null)
                {
                    // Imp1604 is used only by this map and its twin, because they are the only
                    // MapField<string, DiffWorldResource> properties here.
                    return hotfix.__Gen_Delegate_Imp1604(this);
                }
                return personalRes_;
            }
        }

        /// <summary>
        /// PersonalResRm is the twin of PersonalRes, with the same string-key rule, stored in
        /// personalResRm_.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<string, DiffWorldResource> PersonalResRm
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_PersonalResRm;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1604(this);
                }
                return personalResRm_;
            }
        }

        /// <summary>
        /// FarmMessage is an int-keyed map of DiffFarmType values; its getter and FarmMessageRm's
        /// getter both call Imp1605.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, DiffFarmType> FarmMessage
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_FarmMessage;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1605(this);
                }
                // Returns the live farmMessage_ map; reading a key that is absent through the
                // indexer throws KeyNotFoundException, so TryGetValue is the way to probe it.
                return farmMessage_;
            }
        }

        /// <summary>
        /// FarmMessageRm is the twin of FarmMessage, stored in farmMessageRm_.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, DiffFarmType> FarmMessageRm
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_FarmMessageRm;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1605(this);
                }
                return farmMessageRm_;
            }
        }

        /// <summary>
        /// LordBuff maps int to int. Imp1535 is shared by all fourteen MapField&lt;int, int&gt;
        /// properties in this class: LordBuff, BuildMaxLevelMap, Parts, HurtCount, BaseSkill, Tech,
        /// Shop and the Rm twin of each.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, int> LordBuff
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_LordBuff;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1535(this);
                }
                // Assigning to an existing key through the indexer overwrites its value, while Add
                // with a key already present throws ArgumentException, so repeated writes should
                // use the indexer.
                return lordBuff_;
            }
        }

        /// <summary>
        /// LordBuffRm is the twin of LordBuff, stored separately in lordBuffRm_.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, int> LordBuffRm
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_LordBuffRm;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1535(this);
                }
                return lordBuffRm_;
            }
        }

        /// <summary>
        /// Maxbuildid is a nullable int that shares Imp1592 for reads and Imp1593 for writes with
        /// every other nullable int property in this class.
        /// </summary>
        [DebuggerNonUserCode]
        public int? Maxbuildid
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_Maxbuildid;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1592(this);
                }
                // The value is returned unchanged and is not compared with the keys in Build, so
                // nothing here keeps the two consistent.
                return maxbuildid_;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_Maxbuildid;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp1593(this, value);
                    return;
                }
                // The value is stored as given, with no check against the current value, so a
                // smaller number can replace a larger one.
                maxbuildid_ = value;
            }
        }

        /// <summary>
        /// Build is an int-keyed map of DiffBuild values read through Imp1606, which only Build and
        /// BuildRm use.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, DiffBuild> Build
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_Build;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1606(this);
                }
                // Returns the live build_ map, so a caller that adds an entry here changes this
                // message directly.
                return build_;
            }
        }

        /// <summary>
        /// BuildRm is the twin of Build, kept in buildRm_.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, DiffBuild> BuildRm
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_BuildRm;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1606(this);
                }
                return buildRm_;
            }
        }

        /// <summary>
        /// BuildMaxLevelMap is another int-to-int map on the shared Imp1535 invoker, so a hotfix
        /// for it is told apart from the others only by its own bridge field.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, int> BuildMaxLevelMap
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_BuildMaxLevelMap;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1535(this);
                }
                return buildMaxLevelMap_;
            }
        }

        /// <summary>
        /// BuildMaxLevelMapRm is the twin of BuildMaxLevelMap, stored in buildMaxLevelMapRm_.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, int> BuildMaxLevelMapRm
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_BuildMaxLevelMapRm;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1535(this);
                }
                return buildMaxLevelMapRm_;
            }
        }

        /// <summary>
        /// ArmyMap is an int-keyed map of DiffCityArmy values; its getter and ArmyMapRm's getter
        /// both call Imp1607.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, DiffCityArmy> ArmyMap
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_ArmyMap;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1607(this);
                }
                // Without a hotfix, this returns armyMap_ itself rather than a copy.
                return armyMap_;
            }
        }

        /// <summary>
        /// ArmyMapRm is the twin of ArmyMap, stored in armyMapRm_.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, DiffCityArmy> ArmyMapRm
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_ArmyMapRm;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1607(this);
                }
                return armyMapRm_;
            }
        }

        /// <summary>
        /// HeroEquip is an int-keyed map of DiffEquip values read through Imp1608. Google.Protobuf
        /// maps reject null message values, so every entry must be a real DiffEquip.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, DiffEquip> HeroEquip
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_HeroEquip;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1608(this);
                }
                return heroEquip_;
            }
        }

        /// <summary>
        /// HeroEquipRm is the twin of HeroEquip, with the same non-null value rule.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, DiffEquip> HeroEquipRm
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_HeroEquipRm;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1608(this);
                }
                return heroEquipRm_;
            }
        }

        /// <summary>
        /// HeroMap is an int-keyed map of DiffHero values; its getter and HeroMapRm's getter both
        /// call Imp1609.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, DiffHero> HeroMap
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_HeroMap;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1609(this);
                }
                // Returns the live heroMap_ map, so removing a key here removes it from this
                // message.
                return heroMap_;
            }
        }

        /// <summary>
        /// HeroMapRm is the twin of HeroMap, stored in heroMapRm_.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, DiffHero> HeroMapRm
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_HeroMapRm;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1609(this);
                }
                return heroMapRm_;
            }
        }

        /// <summary>
        /// MaxEquipid is a nullable int that is not tied to the keys in HeroEquip by any code here,
        /// and its setter follows the same bridge-or-store rule as MapPosY.
        /// </summary>
        [DebuggerNonUserCode]
        public int? MaxEquipid
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_MaxEquipid;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1592(this);
                }
                // Null is returned as is, so callers need to check HasValue before using the
                // number.
                return maxEquipid_;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_MaxEquipid;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp1593(this, value);
                    return;
                }
                maxEquipid_ = value;
            }
        }

        /// <summary>
        /// Machines is an int-keyed map of DiffMachine values read through Imp1610.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, DiffMachine> Machines
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_Machines;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1610(this);
                }
                return machines_;
            }
        }

        /// <summary>
        /// MachinesRm is the twin of Machines, stored in machinesRm_.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, DiffMachine> MachinesRm
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_MachinesRm;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1610(this);
                }
                return machinesRm_;
            }
        }

        /// <summary>
        /// MachinesAdd holds DiffMachineAdd values instead of DiffMachine values, so it needs its
        /// own invoker, Imp1611, even though its keys are ints like those of Machines.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, DiffMachineAdd> MachinesAdd
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_MachinesAdd;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1611(this);
                }
                return machinesAdd_;
            }
        }

        /// <summary>
        /// MachinesAddRm is the twin of MachinesAdd, stored in machinesAddRm_.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, DiffMachineAdd> MachinesAddRm
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_MachinesAddRm;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1611(this);
                }
                return machinesAddRm_;
            }
        }

        /// <summary>
        /// Parts is an int-to-int map on the shared Imp1535 invoker; no code here checks its keys
        /// against Machines.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, int> Parts
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_Parts;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1535(this);
                }
                return parts_;
            }
        }

        /// <summary>
        /// PartsRm is the twin of Parts, stored in partsRm_.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, int> PartsRm
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_PartsRm;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1535(this);
                }
                return partsRm_;
            }
        }

        /// <summary>
        /// RefreshTime is a nullable int with separate read and write bridges, like every other
        /// scalar here, and nothing converts or range-checks the number.
        /// </summary>
        [DebuggerNonUserCode]
        public int? RefreshTime
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_RefreshTime;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1592(this);
                }
                return refreshTime_;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_RefreshTime;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp1593(this, value);
                    return;
                }
                refreshTime_ = value;
            }
        }

        /// <summary>
        /// Taxation holds one nested message. Its getter has its own invoker, Imp1612, but its
        /// setter uses Imp21, the same invoker the UnionInfo and Arena setters call.
        /// </summary>
        [DebuggerNonUserCode]
        public DiffTaxation Taxation
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_Taxation;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1612(this);
                }
                // Without a hotfix, this returns the stored reference, which can be null, so
                // callers need a null check before reading fields from it.
                return taxation_;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_Taxation;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp21(this, value);
                    return;
                }
                // The reference is stored as given: null clears it, and a non-null message is
                // shared and not copied, so later edits to that object show through Taxation.
                taxation_ = value;
            }
        }

        /// <summary>
        /// HurtCount is an int-to-int map on Imp1535; values can be any int, including zero or
        /// negative numbers, because nothing here filters them.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, int> HurtCount
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_HurtCount;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1535(this);
                }
                return hurtCount_;
            }
        }

        /// <summary>
        /// HurtCountRm is the twin of HurtCount, stored in hurtCountRm_.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, int> HurtCountRm
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_HurtCountRm;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1535(this);
                }
                return hurtCountRm_;
            }
        }

        /// <summary>
        /// PersonalMonster is keyed by string like PersonalRes but holds DiffWorldMonster values,
        /// so it uses Imp1613, which only it and its twin call.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<string, DiffWorldMonster> PersonalMonster
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_PersonalMonster;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1613(this);
                }
                return personalMonster_;
            }
        }

        /// <summary>
        /// PersonalMonsterRm is the twin of PersonalMonster, with the same rule that keys are
        /// non-null strings.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<string, DiffWorldMonster> PersonalMonsterRm
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_PersonalMonsterRm;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1613(this);
                }
                return personalMonsterRm_;
            }
        }

        /// <summary>
        /// Powercount is a nullable int kept in powercount_, a field separate from powerTime_, so
        /// setting one leaves the other as it was.
        /// </summary>
        [DebuggerNonUserCode]
        public int? Powercount
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_Powercount;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1592(this);
                }
                return powercount_;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_Powercount;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp1593(this, value);
                    return;
                }
                powercount_ = value;
            }
        }

        /// <summary>
        /// MonsterPos is an ordered list of strings read through Imp1614. It keeps insertion order
        /// and allows duplicates, and RepeatedField refuses null elements with
        /// ArgumentNullException.
        /// </summary>
        [DebuggerNonUserCode]
        public RepeatedField<string> MonsterPos
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_MonsterPos;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1614(this);
                }
                // Returns the live monsterPos_ list, so Add or Clear on it changes this message.
                return monsterPos_;
            }
        }

        /// <summary>
        /// MonsterPosRm is the twin of MonsterPos, also read through Imp1614 and stored in
        /// monsterPosRm_.
        /// </summary>
        [DebuggerNonUserCode]
        public RepeatedField<string> MonsterPosRm
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_MonsterPosRm;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1614(this);
                }
                return monsterPosRm_;
            }
        }

        /// <summary>
        /// LastChatTime is a nullable int that is stored and returned without any conversion, so
        /// its unit is whatever the writer uses.
        /// </summary>
        [DebuggerNonUserCode]
        public int? LastChatTime
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_LastChatTime;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1592(this);
                }
                return lastChatTime_;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_LastChatTime;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp1593(this, value);
                    return;
                }
                lastChatTime_ = value;
            }
        }

        /// <summary>
        /// MonsterLv is a nullable int that is not checked against any level range here.
        /// </summary>
        [DebuggerNonUserCode]
        public int? MonsterLv
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_MonsterLv;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1592(this);
                }
                return monsterLv_;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_MonsterLv;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp1593(this, value);
                    return;
                }
                monsterLv_ = value;
            }
        }

        /// <summary>
        /// UnionInfo holds a nested message whose getter uses Imp1615 and whose setter uses the
        /// shared Imp21 invoker.
        /// </summary>
        [DebuggerNonUserCode]
        public DiffUnionInfo UnionInfo
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_UnionInfo;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1615(this);
                }
                return unionInfo_;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_UnionInfo;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp21(this, value);
                    return;
                }
                // The reference is stored as given, with null clearing the field, and the object
                // is shared with the caller rather than cloned.
                unionInfo_ = value;
            }
        }

        /// <summary>
        /// Vip is a nullable int that is not checked against any range here, so a null or negative
        /// value is stored unchanged.
        /// </summary>
        [DebuggerNonUserCode]
        public int? Vip
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_Vip;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1592(this);
                }
                return vip_;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_Vip;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp1593(this, value);
                    return;
                }
                vip_ = value;
            }
        }

        /// <summary>
        /// VipGiftTime is stored in vipGiftTime_, separate from vip_, so updating one never touches
        /// the other.
        /// </summary>
        [DebuggerNonUserCode]
        public int? VipGiftTime
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_VipGiftTime;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1592(this);
                }
                return vipGiftTime_;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_VipGiftTime;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp1593(this, value);
                    return;
                }
                vipGiftTime_ = value;
            }
        }

        /// <summary>
        /// Language is a nullable int that is not mapped to any name or code here.
        /// </summary>
        [DebuggerNonUserCode]
        public int? Language
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_Language;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1592(this);
                }
                return language_;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_Language;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp1593(this, value);
                    return;
                }
                language_ = value;
            }
        }

        /// <summary>
        /// Callnum is a nullable int with the same hotfix-then-field rule as the other scalars.
        /// </summary>
        [DebuggerNonUserCode]
        public int? Callnum
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_Callnum;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1592(this);
                }
                return callnum_;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_Callnum;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp1593(this, value);
                    return;
                }
                callnum_ = value;
            }
        }

        /// <summary>
        /// Active is a scalar kept in active_, entirely separate from the ActiveList collection
        /// below.
        /// </summary>
        [DebuggerNonUserCode]
        public int? Active
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_Active;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1592(this);
                }
                return active_;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_Active;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp1593(this, value);
                    return;
                }
                active_ = value;
            }
        }

        /// <summary>
        /// ActiveList is a list of ints read through Imp1616, which ActiveList, FirstPay,
        /// FundReward and the Rm twin of each share, because all six are RepeatedField&lt;int&gt;.
        /// </summary>
        [DebuggerNonUserCode]
        public RepeatedField<int> ActiveList
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_ActiveList;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1616(this);
                }
                // The list keeps insertion order and accepts duplicate values, so adding 3 twice
                // stores two entries.
                return activeList_;
            }
        }

        /// <summary>
        /// ActiveListRm is the twin of ActiveList, stored in activeListRm_.
        /// </summary>
        [DebuggerNonUserCode]
        public RepeatedField<int> ActiveListRm
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_ActiveListRm;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1616(this);
                }
                return activeListRm_;
            }
        }

        /// <summary>
        /// Spynum is a nullable int, read through Imp1592 and written through Imp1593 when patched.
        /// </summary>
        [DebuggerNonUserCode]
        public int? Spynum
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_Spynum;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1592(this);
                }
                return spynum_;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_Spynum;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp1593(this, value);
                    return;
                }
                spynum_ = value;
            }
        }

        /// <summary>
        /// OnlineReward and OnlineRewardTime are two separate nullable fields, and this code does
        /// not set one when the other changes.
        /// </summary>
        [DebuggerNonUserCode]
        public int? OnlineReward
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_OnlineReward;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1592(this);
                }
                return onlineReward_;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_OnlineReward;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp1593(this, value);
                    return;
                }
                onlineReward_ = value;
            }
        }

        /// <summary>
        /// OnlineRewardTime is stored exactly as given and may be null.
        /// </summary>
        [DebuggerNonUserCode]
        public int? OnlineRewardTime
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_OnlineRewardTime;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1592(this);
                }
                return onlineRewardTime_;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_OnlineRewardTime;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp1593(this, value);
                    return;
                }
                onlineRewardTime_ = value;
            }
        }

        /// <summary>
        /// Base is an int-keyed map of DiffBase values read through Imp1617.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, DiffBase> Base
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_Base;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1617(this);
                }
                // The name base_ is legal because the trailing underscore keeps it from being the
                // C# base keyword.
                return base_;
            }
        }

        /// <summary>
        /// BaseRm is the twin of Base, stored in baseRm_.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, DiffBase> BaseRm
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_BaseRm;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1617(this);
                }
                return baseRm_;
            }
        }

        /// <summary>
        /// BaseSkill is an int-to-int map on the shared Imp1535 invoker, and no code here links its
        /// keys to the keys of Base.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, int> BaseSkill
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_BaseSkill;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1535(this);
                }
                return baseSkill_;
            }
        }

        /// <summary>
        /// BaseSkillRm is the twin of BaseSkill, stored in baseSkillRm_.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, int> BaseSkillRm
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_BaseSkillRm;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1535(this);
                }
                return baseSkillRm_;
            }
        }

        /// <summary>
        /// Sign, Signbuy and Signtime are three independent nullable fields; setting one leaves the
        /// other two unchanged.
        /// </summary>
        [DebuggerNonUserCode]
        public int? Sign
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_Sign;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1592(this);
                }
                return sign_;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_Sign;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp1593(this, value);
                    return;
                }
                sign_ = value;
            }
        }

        /// <summary>
        /// Signbuy is stored in signbuy_ with no check against sign_.
        /// </summary>
        [DebuggerNonUserCode]
        public int? Signbuy
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_Signbuy;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1592(this);
                }
                return signbuy_;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_Signbuy;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp1593(this, value);
                    return;
                }
                signbuy_ = value;
            }
        }

        /// <summary>
        /// Signtime is stored in signtime_ as given, null included.
        /// </summary>
        [DebuggerNonUserCode]
        public int? Signtime
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_Signtime;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1592(this);
                }
                return signtime_;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_Signtime;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp1593(this, value);
                    return;
                }
                signtime_ = value;
            }
        }

        /// <summary>
        /// PowerTime is a nullable int whose value is not converted or range-checked here.
        /// </summary>
        [DebuggerNonUserCode]
        public int? PowerTime
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_PowerTime;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1592(this);
                }
                return powerTime_;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_PowerTime;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp1593(this, value);
                    return;
                }
                powerTime_ = value;
            }
        }

        /// <summary>
        /// Tech is an int-to-int map on Imp1535; the indexer on a key that is absent throws
        /// KeyNotFoundException.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, int> Tech
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_Tech;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1535(this);
                }
                return tech_;
            }
        }

        /// <summary>
        /// TechRm is the twin of Tech, stored in techRm_.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, int> TechRm
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_TechRm;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1535(this);
                }
                return techRm_;
            }
        }

        /// <summary>
        /// Shop is an int-to-int map on Imp1535, returned live so callers can update counts in
        /// place.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, int> Shop
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_Shop;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1535(this);
                }
                return shop_;
            }
        }

        /// <summary>
        /// ShopRm is the twin of Shop, stored in shopRm_.
        /// </summary>
        [DebuggerNonUserCode]
        public MapField<int, int> ShopRm
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_ShopRm;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1535(this);
                }
                return shopRm_;
            }
        }

        /// <summary>
        /// Wartime is a nullable int with separate read and write bridges.
        /// </summary>
        [DebuggerNonUserCode]
        public int? Wartime
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_Wartime;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1592(this);
                }
                return wartime_;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_Wartime;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp1593(this, value);
                    return;
                }
                wartime_ = value;
            }
        }

        /// <summary>
        /// MonthCard and MonthCardReward are independent nullable fields, and neither setter
        /// touches the other.
        /// </summary>
        [DebuggerNonUserCode]
        public int? MonthCard
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_MonthCard;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1592(this);
                }
                return monthCard_;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_MonthCard;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp1593(this, value);
                    return;
                }
                monthCard_ = value;
            }
        }

        /// <summary>
        /// MonthCardReward is stored in monthCardReward_ as given.
        /// </summary>
        [DebuggerNonUserCode]
        public int? MonthCardReward
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_MonthCardReward;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1592(this);
                }
                return monthCardReward_;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_MonthCardReward;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp1593(this, value);
                    return;
                }
                monthCardReward_ = value;
            }
        }

        /// <summary>
        /// FirstPay is a list of ints on the shared Imp1616 invoker; its entries keep insertion
        /// order.
        /// </summary>
        [DebuggerNonUserCode]
        public RepeatedField<int> FirstPay
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_FirstPay;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1616(this);
                }
                return firstPay_;
            }
        }

        /// <summary>
        /// FirstPayRm is the twin of FirstPay, stored in firstPayRm_.
        /// </summary>
        [DebuggerNonUserCode]
        public RepeatedField<int> FirstPayRm
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_FirstPayRm;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1616(this);
                }
                return firstPayRm_;
            }
        }

        /// <summary>
        /// FundReward is a list of ints on Imp1616, with no deduplication, so repeated values are
        /// kept.
        /// </summary>
        [DebuggerNonUserCode]
        public RepeatedField<int> FundReward
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_FundReward;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1616(this);
                }
                return fundReward_;
            }
        }

        /// <summary>
        /// FundRewardRm is the twin of FundReward, stored in fundRewardRm_.
        /// </summary>
        [DebuggerNonUserCode]
        public RepeatedField<int> FundRewardRm
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_FundRewardRm;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1616(this);
                }
                return fundRewardRm_;
            }
        }

        /// <summary>
        /// Arena holds a nested message whose getter uses Imp1618 and whose setter uses Imp21,
        /// shared with Taxation and UnionInfo.
        /// </summary>
        [DebuggerNonUserCode]
        public DiffArenaInfo Arena
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_Arena;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1618(this);
                }
                return arena_;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_Arena;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp21(this, value);
                    return;
                }
                // The reference is stored as given, so null clears it and a non-null object is
                // shared with the caller.
                arena_ = value;
            }
        }

        /// <summary>
        /// DailyReward is a nullable int that follows the same rule as every scalar above: a set
        /// bridge takes over the call, and otherwise dailyReward_ is read or written directly.
        /// </summary>
        [DebuggerNonUserCode]
        public int? DailyReward
        {
            get
            {
                DelegateBridge hotfix = __Hotfix0_get_DailyReward;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1592(this);
                }
                return dailyReward_;
            }
            set
            {
                DelegateBridge hotfix = __Hotfix0_set_DailyReward;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp1593(this, value);
                    return;
                }
                dailyReward_ = value;
            }
        }
    }
}
