/*
 * Converts enum types to and from fixed 32-bit integer codes on a VirtualWorld stream. Each enum
 * has a _Write method that switches on the member and calls InStream.WriteInt with that member's
 * code. Each also has a _Read method that takes one int from OutStream.ReadInt, narrows it through
 * range tests and equality checks, and either sets the out value or throws System.Exception. The
 * codes come from the case labels, not from the enums' numeric values, so an enum's _Write and
 * _Read must hold the same code-to-member pairs. Both ends must call the methods in the same
 * order, because a code carries no tag naming its enum.
 */
using System;
using VirtualWorld;

namespace DalriTra {
    /// <summary>
    /// Holds only constants and static methods. The methods share no state with each other, and all
    /// state they touch lives in the stream passed in.
    /// </summary>
    public class METHOD {
        /// <summary>
        /// The ReturnID_ values are C# const fields, so they are copied into any assembly that
        /// references them when that assembly compiles. A changed value reaches those callers only
        /// after they are rebuilt. The five values are distinct from one another.
        /// </summary>
        public const int ReturnID_UnkownMethod = 2008059688;
        public const int ReturnID_SysException = -832147179;
        public const int ReturnID_ReturnValue = -1050137448;
        public const int ReturnID_AppException = 1926371055;
        public const int ReturnID_InvalidParameter = -1310754785;
        /// <summary>
        /// Writes exactly one int for each member named by a case. The code depends only on the
        /// member named in the case label, not on its numeric value, so EnumNamed members can be
        /// reordered or renumbered without changing what is written. The pairs here must match the
        /// tests in EnumNamed_Read; otherwise a written value reads back as a different member or
        /// as an exception.
        /// </summary>
        public static void EnumNamed_Write(VirtualWorld.InStream ins, EnumNamed v) {
            // The default label comes first, but C# matches switch labels by value, not position,
            // so it catches only values that no case names. An int cast to EnumNamed that matches
            // no member lands there and writes nothing for this call. The reader on the other end
            // then takes whatever int follows as this field.
            switch (v) {
            default:
                break;
            case EnumNamed.None:
                // The None code here is the same value that EnumLeagueOfficialPos, EnumTargetType,
                // EnumGeneralStatus and EnumFieldRelation write for their None members. The int
                // alone therefore cannot show which enum produced it.
                ins.WriteInt(-1503227594);
                break;
            case EnumNamed.Reputation:
                ins.WriteInt(607350048);
                break;
            case EnumNamed.OfficialPos:
                ins.WriteInt(-1662997270);
                break;
            case EnumNamed.DukePos:
                ins.WriteInt(-1249449026);
                break;
            case EnumNamed.Gold:
                // Gold, Food, Wood and Stone write the same codes as the like-named members of
                // EnumTargetType, and Morale, Complain and Population below do the same. Each copy
                // is a separate literal, so changing a value here does not change it there.
                ins.WriteInt(-327374857);
                break;
            case EnumNamed.Food:
                // The Food and Wood codes lie only 15 apart, -730659383 versus -730659368. In
                // EnumNamed_Read both reach the same innermost branch and are told apart there by
                // exact equality.
                ins.WriteInt(-730659383);
                break;
            case EnumNamed.Wood:
                ins.WriteInt(-730659368);
                break;
            case EnumNamed.Stone:
                ins.WriteInt(-749550601);
                break;
            case EnumNamed.Iron:
                ins.WriteInt(417203670);
                break;
            case EnumNamed.FoodYield:
                ins.WriteInt(1712802950);
                break;
            case EnumNamed.WoodYield:
                ins.WriteInt(1712820527);
                break;
            case EnumNamed.StoneYield:
                ins.WriteInt(-1375638172);
                break;
            case EnumNamed.IronYield:
                ins.WriteInt(232036662);
                break;
            case EnumNamed.Official:
                ins.WriteInt(-1154773621);
                break;
            case EnumNamed.City:
                ins.WriteInt(-1964113117);
                break;
            case EnumNamed.House:
                ins.WriteInt(1957967226);
                break;
            case EnumNamed.Market:
                ins.WriteInt(832558926);
                break;
            case EnumNamed.Hotel:
                ins.WriteInt(83017960);
                break;
            case EnumNamed.Depot:
                ins.WriteInt(-1108546272);
                break;
            case EnumNamed.RecruitHouse:
                ins.WriteInt(329227631);
                break;
            case EnumNamed.College:
                ins.WriteInt(1505248275);
                break;
            case EnumNamed.IronHouse:
                ins.WriteInt(130867254);
                break;
            case EnumNamed.WorkShop:
                ins.WriteInt(-996880055);
                break;
            case EnumNamed.Barrack:
                ins.WriteInt(-1758027238);
                break;
            case EnumNamed.SkirmisherBarrack:
                ins.WriteInt(-105419915);
                break;
            case EnumNamed.Parade:
                ins.WriteInt(-313468750);
                break;
            case EnumNamed.Stable:
                ins.WriteInt(-353194716);
                break;
            case EnumNamed.Dak:
                ins.WriteInt(180826975);
                break;
            case EnumNamed.SignalFire:
                ins.WriteInt(-1772313414);
                break;
            case EnumNamed.LeagueTemple:
                ins.WriteInt(-1998491959);
                break;
            case EnumNamed.Rampart:
                ins.WriteInt(2059757998);
                break;
            case EnumNamed.GrowTech:
                ins.WriteInt(-1163252301);
                break;
            case EnumNamed.LopTech:
                ins.WriteInt(2091771869);
                break;
            case EnumNamed.DigTech:
                ins.WriteInt(-1849993998);
                break;
            case EnumNamed.SmeltTech:
                ins.WriteInt(332428660);
                break;
            case EnumNamed.AlchemyTech:
                ins.WriteInt(50052475);
                break;
            case EnumNamed.ReinTech:
                ins.WriteInt(2044397570);
                break;
            case EnumNamed.FortificationTech:
                ins.WriteInt(419108765);
                break;
            case EnumNamed.StorageTech:
                ins.WriteInt(707534625);
                break;
            case EnumNamed.TrainingTech:
                ins.WriteInt(1748145389);
                break;
            case EnumNamed.AttackTech:
                ins.WriteInt(892867295);
                break;
            case EnumNamed.GeneralHabitusTech:
                ins.WriteInt(619312182);
                break;
            case EnumNamed.GeneralStrainTech:
                ins.WriteInt(141219443);
                break;
            case EnumNamed.ReserveTech0:
                // Each ReserveTech member gets its own code, and all ten are distinct. Their cases
                // sit in two groups here, but case order has no effect on what is written.
                ins.WriteInt(-1800156153);
                break;
            case EnumNamed.ProtectTech:
                ins.WriteInt(751463939);
                break;
            case EnumNamed.LeadSoldierTech:
                ins.WriteInt(-1758874610);
                break;
            case EnumNamed.FeelTech:
                ins.WriteInt(1342494922);
                break;
            case EnumNamed.ClairvoyanceTech:
                ins.WriteInt(1051248553);
                break;
            case EnumNamed.ClairaudientTech:
                ins.WriteInt(1911534709);
                break;
            case EnumNamed.RackTech:
                ins.WriteInt(-1224912644);
                break;
            case EnumNamed.CityProtectTech:
                ins.WriteInt(-1298044629);
                break;
            case EnumNamed.GodmanTech:
                ins.WriteInt(907213864);
                break;
            case EnumNamed.ReserveTech1:
                ins.WriteInt(156158983);
                break;
            case EnumNamed.ReserveTech2:
                ins.WriteInt(2112474119);
                break;
            case EnumNamed.ReserveTech3:
                ins.WriteInt(-226178041);
                break;
            case EnumNamed.ReserveTech4:
                ins.WriteInt(-1035482105);
                break;
            case EnumNamed.ReserveTech5:
                ins.WriteInt(920833031);
                break;
            case EnumNamed.ReserveTech6:
                ins.WriteInt(-1417819129);
                break;
            case EnumNamed.ReserveTech7:
                ins.WriteInt(538496007);
                break;
            case EnumNamed.ReserveTech8:
                ins.WriteInt(965463047);
                break;
            case EnumNamed.ReserveTech9:
                ins.WriteInt(-1373189113);
                break;
            case EnumNamed.General:
                ins.WriteInt(-1037807805);
                break;
            case EnumNamed.Morale:
                ins.WriteInt(-317532331);
                break;
            case EnumNamed.Complain:
                ins.WriteInt(1805674915);
                break;
            case EnumNamed.Population:
                // A member added to EnumNamed needs a case here and also a branch in
                // EnumNamed_Read, placed in the range bucket that contains its code. Without the
                // case the member writes nothing; without the branch, reading its code throws.
                ins.WriteInt(757948734);
                break;
            }
        }
        /// <summary>
        /// Resolves one int with a hand-built decision tree: range tests split the signed int space
        /// into buckets, and each bucket ends in equality checks or a small switch. A code that
        /// passes a bucket's range tests but equals none of its values drops out of the tree to the
        /// throw at the end. Only codes listed here ever yield a member.
        /// </summary>
        public static void EnumNamed_Read(VirtualWorld.OutStream os, out EnumNamed v) {
            // The int is consumed before any check, so the stream has already moved past it even
            // when the method goes on to throw.
            int code = os.ReadInt();
            // Top split at 83017960, Hotel's code and the largest value in the nested tree. Codes
            // at or below it go down the range tests; everything larger goes to the flat switch in
            // the else branch.
            if (code <= 83017960) {
                // The second split is at -1163252301, GrowTech's code. This half holds the most
                // negative codes and is cut again at -1662997270, -1800156153 and -1964113117
                // before the equality tests.
                if (code <= -1163252301) {
                    if (code <= -1662997270) {
                        if (code <= -1800156153) {
                            // Only -1998491959 and -1964113117 can match here. A lower int such as
                            // -2000000000 passes every range test on the way down, matches neither
                            // value and falls to the throw.
                            if (code <= -1964113117) {
                                if (code == -1998491959) {
                                    v = EnumNamed.LeagueTemple;
                                    return;
                                }
                                else if (code == -1964113117) {
                                    v = EnumNamed.City;
                                    return;
                                }
                            }
                            else {
                                if (code == -1849993998) {
                                    v = EnumNamed.DigTech;
                                    return;
                                }
                                else if (code == -1800156153) {
                                    v = EnumNamed.ReserveTech0;
                                    return;
                                }
                            }
                        }
                        else if (code <= -1758874610) {
                            if (code == -1772313414) {
                                v = EnumNamed.SignalFire;
                                return;
                            }
                            else if (code == -1758874610) {
                                v = EnumNamed.LeadSoldierTech;
                                return;
                            }
                        }
                        else {
                            if (code == -1758027238) {
                                v = EnumNamed.Barrack;
                                return;
                            }
                            else if (code == -1662997270) {
                                v = EnumNamed.OfficialPos;
                                return;
                            }
                        }
                    }
                    else if (code <= -1373189113) {
                        if (code <= -1417819129) {
                            if (code == -1503227594) {
                                v = EnumNamed.None;
                                return;
                            }
                            else if (code == -1417819129) {
                                v = EnumNamed.ReserveTech6;
                                return;
                            }
                        }
                        else if (code == -1375638172) {
                            v = EnumNamed.StoneYield;
                            return;
                        }
                        else if (code == -1373189113) {
                            v = EnumNamed.ReserveTech9;
                            return;
                        }
                    }
                    else if (code <= -1249449026) {
                        if (code == -1298044629) {
                            v = EnumNamed.CityProtectTech;
                            return;
                        }
                        else if (code == -1249449026) {
                            v = EnumNamed.DukePos;
                            return;
                        }
                    }
                    else {
                        if (code == -1224912644) {
                            v = EnumNamed.RackTech;
                            return;
                        }
                        else if (code == -1163252301) {
                            v = EnumNamed.GrowTech;
                            return;
                        }
                    }
                }
                else if (code <= -730659368) {
                    if (code <= -1035482105) {
                        if (code <= -1108546272) {
                            if (code == -1154773621) {
                                v = EnumNamed.Official;
                                return;
                            }
                            else if (code == -1108546272) {
                                v = EnumNamed.Depot;
                                return;
                            }
                        }
                        else {
                            if (code == -1037807805) {
                                v = EnumNamed.General;
                                return;
                            }
                            else if (code == -1035482105) {
                                v = EnumNamed.ReserveTech4;
                                return;
                            }
                        }
                    }
                    else if (code <= -749550601) {
                        if (code == -996880055) {
                            v = EnumNamed.WorkShop;
                            return;
                        }
                        else if (code == -749550601) {
                            v = EnumNamed.Stone;
                            return;
                        }
                    }
                    else {
                        if (code == -730659383) {
                            v = EnumNamed.Food;
                            return;
                        }
                        else if (code == -730659368) {
                            v = EnumNamed.Wood;
                            return;
                        }
                    }
                }
                else if (code <= -313468750) {
                    if (code <= -327374857) {
                        if (code == -353194716) {
                            v = EnumNamed.Stable;
                            return;
                        }
                        else if (code == -327374857) {
                            v = EnumNamed.Gold;
                            return;
                        }
                    }
                    else {
                        if (code == -317532331) {
                            v = EnumNamed.Morale;
                            return;
                        }
                        else if (code == -313468750) {
                            v = EnumNamed.Parade;
                            return;
                        }
                    }
                }
                else if (code <= -105419915) {
                    if (code == -226178041) {
                        v = EnumNamed.ReserveTech3;
                        return;
                    }
                    else if (code == -105419915) {
                        v = EnumNamed.SkirmisherBarrack;
                        return;
                    }
                }
                else {
                    // Only codes in (-105419915, 83017960] reach this switch, so its labels must
                    // stay inside that range; a label outside it could never be hit. Trace:
                    // 50052475 fails each lower range test on the way down and matches
                    // AlchemyTech.
                    switch (code) {
                       case 50052475:
                            v = EnumNamed.AlchemyTech;
                            return;
                        case 83017960:
                            v = EnumNamed.Hotel;
                            return;
                    }
                }
            }
            else {
                // Every label in this switch is above 83017960, the bound tested at the top. A
                // switch does not depend on label order, so a new code above that bound can go
                // anywhere in it, while codes at or below the bound belong in the tree instead.
                // Trace: 607350048 skips the tree and returns Reputation.
                switch (code) {
                      case 607350048:
                        v = EnumNamed.Reputation;
                        return;
                    case 417203670:
                        v = EnumNamed.Iron;
                        return;
                    case 1712802950:
                        v = EnumNamed.FoodYield;
                        return;
                    case 1712820527:
                        v = EnumNamed.WoodYield;
                        return;
                    case 232036662:
                        v = EnumNamed.IronYield;
                        return;
                    case 1957967226:
                        v = EnumNamed.House;
                        return;
                    case 832558926:
                        v = EnumNamed.Market;
                        return;
                    case 329227631:
                        v = EnumNamed.RecruitHouse;
                        return;
                    case 1505248275:
                        v = EnumNamed.College;
                        return;
                    case 130867254:
                        v = EnumNamed.IronHouse;
                        return;
                    case 180826975:
                        v = EnumNamed.Dak;
                        return;
                    case 2059757998:
                        v = EnumNamed.Rampart;
                        return;
                    case 2091771869:
                        v = EnumNamed.LopTech;
                        return;
                    case 332428660:
                        v = EnumNamed.SmeltTech;
                        return;
                    case 2044397570:
                        v = EnumNamed.ReinTech;
                        return;
                    case 419108765:
                        v = EnumNamed.FortificationTech;
                        return;
                    case 707534625:
                        v = EnumNamed.StorageTech;
                        return;
                    case 1748145389:
                        v = EnumNamed.TrainingTech;
                        return;
                    case 892867295:
                        v = EnumNamed.AttackTech;
                        return;
                    case 619312182:
                        v = EnumNamed.GeneralHabitusTech;
                        return;
                    case 141219443:
                        v = EnumNamed.GeneralStrainTech;
                        return;
                    case 751463939:
                        v = EnumNamed.ProtectTech;
                        return;
                    case 1342494922:
                        v = EnumNamed.FeelTech;
                        return;
                    case 1051248553:
                        v = EnumNamed.ClairvoyanceTech;
                        return;
                    case 1911534709:
                        v = EnumNamed.ClairaudientTech;
                        return;
                    case 907213864:
                        v = EnumNamed.GodmanTech;
                        return;
                    case 156158983:
                        v = EnumNamed.ReserveTech1;
                        return;
                    case 2112474119:
                        v = EnumNamed.ReserveTech2;
                        return;
                    case 920833031:
                        v = EnumNamed.ReserveTech5;
                        return;
                    case 538496007:
                        v = EnumNamed.ReserveTech7;
                        return;
                    case 965463047:
                        v = EnumNamed.ReserveTech8;
                        return;
                    case 1805674915:
                        v = EnumNamed.Complain;
                        return;
                    case 757948734:
                        v = EnumNamed.Population;
                        return;
                }
            }
            // Reached only when no branch returned. The message is identical in all the _Read
            // methods, so a handler cannot tell from it which enum failed. The out value stays
            // unassigned because the method leaves by throwing.
            throw new System.Exception("unknown enumeration member!");
        }
        /// <summary>
        /// Writes one of four status codes. Normal's code is the same one the Normal members of
        /// EnumBuildStatus, EnumResearchStatus and EnumGatherStatus write, and Peace's code equals
        /// EnumPeaceStatus.Peace's.
        /// </summary>
        public static void EnumPlayerStatus_Write(VirtualWorld.InStream ins, EnumPlayerStatus v) {
            switch (v) {
            default:
                break;
            case EnumPlayerStatus.New:
                ins.WriteInt(-2145033991);
                break;
            case EnumPlayerStatus.Normal:
                ins.WriteInt(446682791);
                break;
            case EnumPlayerStatus.Peace:
                ins.WriteInt(1568124358);
                break;
            case EnumPlayerStatus.Vacation:
                ins.WriteInt(807346940);
                break;
            }
        }
        /// <summary>
        /// Makes a single split at 446682791, Normal's code: New and Normal are tested at or below
        /// it, and Peace and Vacation in the switch above it.
        /// </summary>
        public static void EnumPlayerStatus_Read(VirtualWorld.OutStream os, out EnumPlayerStatus v) {
            int code = os.ReadInt();
            // Trace: -2145033991 stays in this branch and returns New; 807346940 is larger, so it
            // goes to the switch and returns Vacation.
            if (code <= 446682791) {
                if (code == -2145033991) {
                    v = EnumPlayerStatus.New;
                    return;
                }
                else if (code == 446682791) {
                    v = EnumPlayerStatus.Normal;
                    return;
                }
            }
            else {
                switch (code) {
                   case 1568124358:
                        v = EnumPlayerStatus.Peace;
                        return;
                    case 807346940:
                        v = EnumPlayerStatus.Vacation;
                        return;
                }
            }
            throw new System.Exception("unknown enumeration member!");
        }
        /// <summary>
        /// This switch has no default label, which behaves the same as an empty default: any value
        /// other than Peace writes nothing. Because its one code equals EnumPlayerStatus.Peace's,
        /// an int written by either method reads back as Peace through either reader.
        /// </summary>
        public static void EnumPeaceStatus_Write(VirtualWorld.InStream ins, EnumPeaceStatus v) {
            switch (v) {
            case EnumPeaceStatus.Peace:
                ins.WriteInt(1568124358);
                break;
            }
        }
        /// <summary>
        /// Accepts exactly one code, 1568124358. Any other int is still consumed from the stream
        /// before the method throws.
        /// </summary>
        public static void EnumPeaceStatus_Read(VirtualWorld.OutStream os, out EnumPeaceStatus v) {
            int code = os.ReadInt();
            switch (code) {
                case 1568124358:
                    v = EnumPeaceStatus.Peace;
                    return;
            }
            throw new System.Exception("unknown enumeration member!");
        }
        /// <summary>
        /// Normal writes the code shared by the status enums' Normal members, and Building writes
        /// the same code as EnumTargetType.Building. The reader must therefore already know it is
        /// reading an EnumBuildStatus.
        /// </summary>
        public static void EnumBuildStatus_Write(VirtualWorld.InStream ins, EnumBuildStatus v) {
            switch (v) {
            default:
                break;
            case EnumBuildStatus.Normal:
                ins.WriteInt(446682791);
                break;
            case EnumBuildStatus.Building:
                ins.WriteInt(406431601);
                break;
            case EnumBuildStatus.Upgrading:
                ins.WriteInt(-929142005);
                break;
            case EnumBuildStatus.BackOuting:
                ins.WriteInt(90412917);
                break;
            }
        }
        public static void EnumBuildStatus_Read(VirtualWorld.OutStream os, out EnumBuildStatus v) {
            int code = os.ReadInt();
            // Split at 90412917, BackOuting's code: Upgrading and BackOuting fall at or below it,
            // Building and Normal above it. Trace: 406431601 is above the split and returns
            // Building; 446682791 fails that test and returns Normal.
            if (code <= 90412917) {
                if (code == -929142005) {
                    v = EnumBuildStatus.Upgrading;
                    return;
                }
                else if (code == 90412917) {
                    v = EnumBuildStatus.BackOuting;
                    return;
                }
            }
            else {
                if (code == 406431601) {
                    v = EnumBuildStatus.Building;
                    return;
                }
                else if (code == 446682791) {
                    v = EnumBuildStatus.Normal;
                    return;
                }
            }
            throw new System.Exception("unknown enumeration member!");
        }
        /// <summary>
        /// Two codes only. Normal again shares its value with the other status enums' Normal
        /// members.
        /// </summary>
        public static void EnumResearchStatus_Write(VirtualWorld.InStream ins, EnumResearchStatus v) {
            switch (v) {
            default:
                break;
            case EnumResearchStatus.Normal:
                ins.WriteInt(446682791);
                break;
            case EnumResearchStatus.Researching:
                ins.WriteInt(-787027533);
                break;
            }
        }
        public static void EnumResearchStatus_Read(VirtualWorld.OutStream os, out EnumResearchStatus v) {
            int code = os.ReadInt();
            // Researching's code is tested first by inequality, so -787027533 returns Researching
            // from the else branch. Any other int must equal 446682791 to become Normal; every
            // other value falls past both tests to the throw.
            if (code != -787027533) {
                if (code == 446682791) {
                    v = EnumResearchStatus.Normal;
                    return;
                }
            }
            else {
                v = EnumResearchStatus.Researching;
                return;
            }
            throw new System.Exception("unknown enumeration member!");
        }
        /// <summary>
        /// Explore writes the same code as EnumArmyTask.Explore, and Normal writes the shared
        /// Normal code. The remaining three codes differ from both.
        /// </summary>
        public static void EnumGatherStatus_Write(VirtualWorld.InStream ins, EnumGatherStatus v) {
            switch (v) {
            default:
                break;
            case EnumGatherStatus.Normal:
                ins.WriteInt(446682791);
                break;
            case EnumGatherStatus.Gathering:
                ins.WriteInt(-1522224761);
                break;
            case EnumGatherStatus.Explore:
                ins.WriteInt(-690517665);
                break;
            case EnumGatherStatus.LookFor:
                ins.WriteInt(-1875645053);
                break;
            case EnumGatherStatus.Cultivate:
                ins.WriteInt(693591300);
                break;
            }
        }
        public static void EnumGatherStatus_Read(VirtualWorld.OutStream os, out EnumGatherStatus v) {
            int code = os.ReadInt();
            // Split at -1522224761, Gathering's code: LookFor and Gathering fall at or below it.
            // Above the split, Explore is checked by equality, then Normal and Cultivate by
            // switch. Trace: 693591300 is above the split, is not -690517665, and the switch
            // returns Cultivate.
            if (code <= -1522224761) {
                if (code == -1875645053) {
                    v = EnumGatherStatus.LookFor;
                    return;
                }
                else if (code == -1522224761) {
                    v = EnumGatherStatus.Gathering;
                    return;
                }
            }
            else {
                if (code == -690517665) {
                    v = EnumGatherStatus.Explore;
                    return;
                }
                else {
                    switch (code) {
                           case 446682791:
                            v = EnumGatherStatus.Normal;
                            return;
                        case 693591300:
                            v = EnumGatherStatus.Cultivate;
                            return;
                    }
                }
            }
            throw new System.Exception("unknown enumeration member!");
        }
        /// <summary>
        /// Five requirement kinds, each with its own code. Properity's code, 2037481890, is the
        /// largest of the five, which places it in the reader's upper switch.
        /// </summary>
        public static void EnumRequireType_Write(VirtualWorld.InStream ins, EnumRequireType v) {
            switch (v) {
            default:
                break;
            case EnumRequireType.Properity:
                ins.WriteInt(2037481890);
                break;
            case EnumRequireType.Build:
                ins.WriteInt(437192293);
                break;
            case EnumRequireType.Resource:
                ins.WriteInt(-872941525);
                break;
            case EnumRequireType.Technology:
                ins.WriteInt(1972319073);
                break;
            case EnumRequireType.Cimelia:
                ins.WriteInt(900140667);
                break;
            }
        }
        public static void EnumRequireType_Read(VirtualWorld.OutStream os, out EnumRequireType v) {
            int code = os.ReadInt();
            // Split at 437192293, Build's code: Resource and Build fall at or below it;
            // Technology, Cimelia and Properity go to the switch. Trace: 900140667 exceeds the
            // split and returns Cimelia; -872941525 returns Resource.
            if (code <= 437192293) {
                if (code == -872941525) {
                    v = EnumRequireType.Resource;
                    return;
                }
                else if (code == 437192293) {
                    v = EnumRequireType.Build;
                    return;
                }
            }
            else {
                switch (code) {
                   case 1972319073:
                        v = EnumRequireType.Technology;
                        return;
                    case 900140667:
                        v = EnumRequireType.Cimelia;
                        return;
                    case 2037481890:
                        v = EnumRequireType.Properity;
                        return;
                }
            }
            throw new System.Exception("unknown enumeration member!");
        }
        /// <summary>
        /// Six positions. None reuses the shared None code; the other five codes are distinct
        /// within this enum.
        /// </summary>
        public static void EnumLeagueOfficialPos_Write(VirtualWorld.InStream ins, EnumLeagueOfficialPos v) {
            switch (v) {
            default:
                break;
            case EnumLeagueOfficialPos.None:
                ins.WriteInt(-1503227594);
                break;
            case EnumLeagueOfficialPos.Member:
                ins.WriteInt(1586551287);
                break;
            case EnumLeagueOfficialPos.Nazir:
                ins.WriteInt(853684670);
                break;
            case EnumLeagueOfficialPos.Elder:
                ins.WriteInt(801966425);
                break;
            case EnumLeagueOfficialPos.VicePresident:
                ins.WriteInt(-1894573605);
                break;
            case EnumLeagueOfficialPos.President:
                ins.WriteInt(1771538231);
                break;
            }
        }
        public static void EnumLeagueOfficialPos_Read(VirtualWorld.OutStream os, out EnumLeagueOfficialPos v) {
            int code = os.ReadInt();
            // Codes at or below 801966425 go through a three-step else-if chain in ascending
            // order: VicePresident, then None, then Elder. Trace: -1503227594 fails the first test
            // and returns None; 853684670 is above the split, so the switch returns Nazir.
            if (code <= 801966425) {
                if (code == -1894573605) {
                    v = EnumLeagueOfficialPos.VicePresident;
                    return;
                }
                else if (code == -1503227594) {
                    v = EnumLeagueOfficialPos.None;
                    return;
                }
                else if (code == 801966425) {
                    v = EnumLeagueOfficialPos.Elder;
                    return;
                }
            }
            else {
                switch (code) {
                   case 1586551287:
                        v = EnumLeagueOfficialPos.Member;
                        return;
                    case 853684670:
                        v = EnumLeagueOfficialPos.Nazir;
                        return;
                    case 1771538231:
                        v = EnumLeagueOfficialPos.President;
                        return;
                }
            }
            throw new System.Exception("unknown enumeration member!");
        }
        /// <summary>
        /// Wood, Food, Stone, Gold, Morale, Complain, Population and None reuse EnumNamed's codes,
        /// and Building reuses EnumBuildStatus's. Metal writes its own code, which differs from
        /// EnumNamed.Iron's.
        /// </summary>
        public static void EnumTargetType_Write(VirtualWorld.InStream ins, EnumTargetType v) {
            switch (v) {
            default:
                break;
            case EnumTargetType.None:
                ins.WriteInt(-1503227594);
                break;
            case EnumTargetType.Building:
                ins.WriteInt(406431601);
                break;
            case EnumTargetType.Wood:
                ins.WriteInt(-730659368);
                break;
            case EnumTargetType.Food:
                ins.WriteInt(-730659383);
                break;
            case EnumTargetType.Stone:
                ins.WriteInt(-749550601);
                break;
            case EnumTargetType.Metal:
                ins.WriteInt(834715787);
                break;
            case EnumTargetType.Hero:
                ins.WriteInt(1256528376);
                break;
            case EnumTargetType.Gold:
                ins.WriteInt(-327374857);
                break;
            case EnumTargetType.Transfer:
                ins.WriteInt(2020570903);
                break;
            case EnumTargetType.Training:
                ins.WriteInt(2056169281);
                break;
            case EnumTargetType.Army:
                ins.WriteInt(1121459352);
                break;
            case EnumTargetType.Morale:
                ins.WriteInt(-317532331);
                break;
            case EnumTargetType.Complain:
                ins.WriteInt(1805674915);
                break;
            case EnumTargetType.Population:
                ins.WriteInt(757948734);
                break;
            case EnumTargetType.Spell:
                ins.WriteInt(-1165131888);
                break;
            case EnumTargetType.EmperorName:
                ins.WriteInt(1952055683);
                break;
            case EnumTargetType.FlagName:
                ins.WriteInt(-1692133010);
                break;
            case EnumTargetType.PlayerStatus:
                ins.WriteInt(-601870628);
                break;
            case EnumTargetType.OpenRate:
                ins.WriteInt(-95506744);
                break;
            case EnumTargetType.TaxRate:
                ins.WriteInt(-935441608);
                break;
            case EnumTargetType.ChatInWorld:
                // The three chat targets have distinct codes, which the reader places in different
                // buckets: ChatInLeague and ChatInPrivate in the lowest range, ChatInWorld in the
                // middle one.
                ins.WriteInt(-245328189);
                break;
            case EnumTargetType.ChatInLeague:
                ins.WriteInt(-1620373640);
                break;
            case EnumTargetType.ChatInPrivate:
                ins.WriteInt(-1474973481);
                break;
            }
        }
        /// <summary>
        /// Three top-level ranges: up to -327374857 (Gold), up to 834715787 (Metal), and above
        /// that. The lowest range is split again at -1165131888 and -730659383 before the equality
        /// tests.
        /// </summary>
        public static void EnumTargetType_Read(VirtualWorld.OutStream os, out EnumTargetType v) {
            int code = os.ReadInt();
            // Trace for PlayerStatus, code -601870628. It is at or below -327374857, above
            // -1165131888 and above -730659383, so the final else first compares it with Wood's
            // code and then matches PlayerStatus.
            if (code <= -327374857) {
                if (code <= -1165131888) {
                    if (code <= -1620373640) {
                        if (code == -1692133010) {
                            v = EnumTargetType.FlagName;
                            return;
                        }
                        else if (code == -1620373640) {
                            v = EnumTargetType.ChatInLeague;
                            return;
                        }
                    }
                    else {
                        if (code == -1503227594) {
                            v = EnumTargetType.None;
                            return;
                        }
                        else if (code == -1474973481) {
                            v = EnumTargetType.ChatInPrivate;
                            return;
                        }
                        else if (code == -1165131888) {
                            v = EnumTargetType.Spell;
                            return;
                        }
                    }
                }
                else if (code <= -730659383) {
                    if (code == -935441608) {
                        v = EnumTargetType.TaxRate;
                        return;
                    }
                    else if (code == -749550601) {
                        v = EnumTargetType.Stone;
                        return;
                    }
                    else if (code == -730659383) {
                        v = EnumTargetType.Food;
                        return;
                    }
                }
                else {
                    if (code == -730659368) {
                        v = EnumTargetType.Wood;
                        return;
                    }
                    else if (code == -601870628) {
                        v = EnumTargetType.PlayerStatus;
                        return;
                    }
                    else if (code == -327374857) {
                        v = EnumTargetType.Gold;
                        return;
                    }
                }
            }
            else if (code <= 834715787) {
                if (code <= -95506744) {
                    if (code == -317532331) {
                        v = EnumTargetType.Morale;
                        return;
                    }
                    else if (code == -245328189) {
                        v = EnumTargetType.ChatInWorld;
                        return;
                    }
                    else if (code == -95506744) {
                        v = EnumTargetType.OpenRate;
                        return;
                    }
                }
                else {
                    switch (code) {
                       case 406431601:
                            v = EnumTargetType.Building;
                            return;
                        case 757948734:
                            v = EnumTargetType.Population;
                            return;
                        case 834715787:
                            v = EnumTargetType.Metal;
                            return;
                    }
                }
            }
            else {
                // Handles codes above 834715787; 1952055683 returns EmperorName here. An unlisted
                // int in this range, such as 900000000, leaves the switch unmatched and throws.
                switch (code) {
                      case 1256528376:
                        v = EnumTargetType.Hero;
                        return;
                    case 2020570903:
                        v = EnumTargetType.Transfer;
                        return;
                    case 2056169281:
                        v = EnumTargetType.Training;
                        return;
                    case 1121459352:
                        v = EnumTargetType.Army;
                        return;
                    case 1805674915:
                        v = EnumTargetType.Complain;
                        return;
                    case 1952055683:
                        v = EnumTargetType.EmperorName;
                        return;
                }
            }
            throw new System.Exception("unknown enumeration member!");
        }
        /// <summary>
        /// Four item kinds, each written with its own distinct code.
        /// </summary>
        public static void EnumItemType_Write(VirtualWorld.InStream ins, EnumItemType v) {
            switch (v) {
            default:
                break;
            case EnumItemType.Treasure:
                ins.WriteInt(-437872212);
                break;
            case EnumItemType.Speed:
                ins.WriteInt(-738164840);
                break;
            case EnumItemType.Produce:
                ins.WriteInt(1383471647);
                break;
            case EnumItemType.Box:
                ins.WriteInt(-128218144);
                break;
            }
        }
        public static void EnumItemType_Read(VirtualWorld.OutStream os, out EnumItemType v) {
            int code = os.ReadInt();
            // Split at -437872212, Treasure's code: Speed and Treasure fall at or below it, Box
            // and Produce above it. Trace: -128218144 is above the split and returns Box;
            // -738164840 is below it and returns Speed.
            if (code <= -437872212) {
                if (code == -738164840) {
                    v = EnumItemType.Speed;
                    return;
                }
                else if (code == -437872212) {
                    v = EnumItemType.Treasure;
                    return;
                }
            }
            else {
                if (code == -128218144) {
                    v = EnumItemType.Box;
                    return;
                }
                else if (code == 1383471647) {
                    v = EnumItemType.Produce;
                    return;
                }
            }
            throw new System.Exception("unknown enumeration member!");
        }
        /// <summary>
        /// Three trend codes, one written per call; an unnamed value writes nothing.
        /// </summary>
        public static void EnumChangeTrend_Write(VirtualWorld.InStream ins, EnumChangeTrend v) {
            switch (v) {
            default:
                break;
            case EnumChangeTrend.Up:
                ins.WriteInt(-839206933);
                break;
            case EnumChangeTrend.Stably:
                ins.WriteInt(-352932572);
                break;
            case EnumChangeTrend.Down:
                ins.WriteInt(60121331);
                break;
            }
        }
        public static void EnumChangeTrend_Read(VirtualWorld.OutStream os, out EnumChangeTrend v) {
            int code = os.ReadInt();
            // Up's code is tested first by inequality, so -839206933 returns Up from the else
            // branch. Other ints are compared with Stably's code, then Down's: 60121331 returns
            // Down, while 0 matches neither and throws.
            if (code != -839206933) {
                if (code == -352932572) {
                    v = EnumChangeTrend.Stably;
                    return;
                }
                else if (code == 60121331) {
                    v = EnumChangeTrend.Down;
                    return;
                }
            }
            else {
                v = EnumChangeTrend.Up;
                return;
            }
            throw new System.Exception("unknown enumeration member!");
        }
        /// <summary>
        /// Idle shares its code with EnumArmyTask.Idle, Fight with EnumArmyStatus.Fight, and None
        /// with the other None members; the remaining seven codes differ from these.
        /// </summary>
        public static void EnumGeneralStatus_Write(VirtualWorld.InStream ins, EnumGeneralStatus v) {
            switch (v) {
            default:
                break;
            case EnumGeneralStatus.None:
                ins.WriteInt(-1503227594);
                break;
            case EnumGeneralStatus.Yield:
                ins.WriteInt(-1184595622);
                break;
            case EnumGeneralStatus.Captive:
                ins.WriteInt(-1807316709);
                break;
            case EnumGeneralStatus.InHotel:
                ins.WriteInt(-1468868483);
                break;
            case EnumGeneralStatus.Idle:
                ins.WriteInt(1628612613);
                break;
            case EnumGeneralStatus.CityGuard:
                ins.WriteInt(1480923670);
                break;
            case EnumGeneralStatus.Warpath:
                ins.WriteInt(-1623898698);
                break;
            case EnumGeneralStatus.ResidenceGuard:
                ins.WriteInt(239593190);
                break;
            case EnumGeneralStatus.Fight:
                ins.WriteInt(742876739);
                break;
            case EnumGeneralStatus.Sale:
                ins.WriteInt(1628809227);
                break;
            }
        }
        public static void EnumGeneralStatus_Read(VirtualWorld.OutStream os, out EnumGeneralStatus v) {
            int code = os.ReadInt();
            // Split at -1184595622 (Yield), then at -1623898698 for the lowest pair. Trace:
            // -1468868483 is at or below -1184595622 but above -1623898698; it fails the None test
            // and returns InHotel. 239593190 goes to the switch and returns ResidenceGuard.
            if (code <= -1184595622) {
                if (code <= -1623898698) {
                    if (code == -1807316709) {
                        v = EnumGeneralStatus.Captive;
                        return;
                    }
                    else if (code == -1623898698) {
                        v = EnumGeneralStatus.Warpath;
                        return;
                    }
                }
                else {
                    if (code == -1503227594) {
                        v = EnumGeneralStatus.None;
                        return;
                    }
                    else if (code == -1468868483) {
                        v = EnumGeneralStatus.InHotel;
                        return;
                    }
                    else if (code == -1184595622) {
                        v = EnumGeneralStatus.Yield;
                        return;
                    }
                }
            }
            else {
                switch (code) {
                       case 1628612613:
                        v = EnumGeneralStatus.Idle;
                        return;
                    case 1480923670:
                        v = EnumGeneralStatus.CityGuard;
                        return;
                    case 239593190:
                        v = EnumGeneralStatus.ResidenceGuard;
                        return;
                    case 742876739:
                        v = EnumGeneralStatus.Fight;
                        return;
                    case 1628809227:
                        v = EnumGeneralStatus.Sale;
                        return;
                }
            }
            throw new System.Exception("unknown enumeration member!");
        }
        /// <summary>
        /// Three buff kinds: Non, Att and Def, each with its own code.
        /// </summary>
        public static void EnumBuffType_Write(VirtualWorld.InStream ins, EnumBuffType v) {
            switch (v) {
            default:
                break;
            case EnumBuffType.Non:
                ins.WriteInt(-222326474);
                break;
            case EnumBuffType.Att:
                ins.WriteInt(-1740635355);
                break;
            case EnumBuffType.Def:
                ins.WriteInt(133510664);
                break;
            }
        }
        public static void EnumBuffType_Read(VirtualWorld.OutStream os, out EnumBuffType v) {
            int code = os.ReadInt();
            // Two nested inequality tests check Att's code and then Non's before Def is tried by
            // equality. Trace: -222326474 passes the first test and fails the second, so the inner
            // else returns Non; 133510664 passes both and returns Def.
            if (code != -1740635355) {
                if (code != -222326474) {
                    if (code == 133510664) {
                        v = EnumBuffType.Def;
                        return;
                    }
                }
                else {
                    v = EnumBuffType.Non;
                    return;
                }
            }
            else {
                v = EnumBuffType.Att;
                return;
            }
            throw new System.Exception("unknown enumeration member!");
        }
        /// <summary>
        /// Eight terrain kinds with distinct codes. Six are negative; only Grassland and Country
        /// are positive, and the reader's switch holds just those two.
        /// </summary>
        public static void EnumMapFieldType_Write(VirtualWorld.InStream ins, EnumMapFieldType v) {
            switch (v) {
            default:
                break;
            case EnumMapFieldType.Flat:
                ins.WriteInt(-803934465);
                break;
            case EnumMapFieldType.Grassland:
                ins.WriteInt(349492904);
                break;
            case EnumMapFieldType.Forest:
                ins.WriteInt(-1083189875);
                break;
            case EnumMapFieldType.Hungriness:
                ins.WriteInt(-74075733);
                break;
            case EnumMapFieldType.Country:
                ins.WriteInt(717171139);
                break;
            case EnumMapFieldType.Bog:
                ins.WriteInt(-1432180059);
                break;
            case EnumMapFieldType.Lake:
                ins.WriteInt(-1100074137);
                break;
            case EnumMapFieldType.WonderLand:
                ins.WriteInt(-589015907);
                break;
            }
        }
        public static void EnumMapFieldType_Read(VirtualWorld.OutStream os, out EnumMapFieldType v) {
            int code = os.ReadInt();
            // Codes at or below -803934465 (Flat) are split again at -1100074137. Trace:
            // -1083189875 is above that split, fails nothing on the way, and returns Forest.
            if (code <= -803934465) {
                if (code <= -1100074137) {
                    if (code == -1432180059) {
                        v = EnumMapFieldType.Bog;
                        return;
                    }
                    else if (code == -1100074137) {
                        v = EnumMapFieldType.Lake;
                        return;
                    }
                }
                else {
                    if (code == -1083189875) {
                        v = EnumMapFieldType.Forest;
                        return;
                    }
                    else if (code == -803934465) {
                        v = EnumMapFieldType.Flat;
                        return;
                    }
                }
            }
            else if (code <= -74075733) {
                if (code == -589015907) {
                    v = EnumMapFieldType.WonderLand;
                    return;
                }
                else if (code == -74075733) {
                    v = EnumMapFieldType.Hungriness;
                    return;
                }
            }
            else {
                switch (code) {
                      case 349492904:
                        v = EnumMapFieldType.Grassland;
                        return;
                    case 717171139:
                        v = EnumMapFieldType.Country;
                        return;
                }
            }
            throw new System.Exception("unknown enumeration member!");
        }
        /// <summary>
        /// Twenty relations. None writes the shared None code, and the other nineteen codes are
        /// distinct from each other and from it.
        /// </summary>
        public static void EnumFieldRelation_Write(VirtualWorld.InStream ins, EnumFieldRelation v) {
            switch (v) {
            default:
                break;
            case EnumFieldRelation.None:
                ins.WriteInt(-1503227594);
                break;
            case EnumFieldRelation.NeutralCity:
                ins.WriteInt(1480482858);
                break;
            case EnumFieldRelation.MySelfCity:
                ins.WriteInt(549516251);
                break;
            case EnumFieldRelation.AlliedCity:
                ins.WriteInt(1398798844);
                break;
            case EnumFieldRelation.EnslavedCity:
                ins.WriteInt(-1610092307);
                break;
            case EnumFieldRelation.LairdCity:
                ins.WriteInt(1408151340);
                break;
            case EnumFieldRelation.HostileCity:
                ins.WriteInt(333441732);
                break;
            case EnumFieldRelation.EmptyField:
                ins.WriteInt(1485023286);
                break;
            case EnumFieldRelation.NeutralField:
                ins.WriteInt(-1589331799);
                break;
            case EnumFieldRelation.MySelfField:
                ins.WriteInt(-1461096464);
                break;
            case EnumFieldRelation.AlliedField:
                ins.WriteInt(348995891);
                break;
            case EnumFieldRelation.UnExploreElfland:
                ins.WriteInt(1281140678);
                break;
            case EnumFieldRelation.ExploringElfland:
                ins.WriteInt(-539760025);
                break;
            case EnumFieldRelation.BuncCity:
                ins.WriteInt(-1078659921);
                break;
            case EnumFieldRelation.BuncField:
                ins.WriteInt(-1354995983);
                break;
            case EnumFieldRelation.NormalPoint:
                ins.WriteInt(37716942);
                break;
            case EnumFieldRelation.SelfPoint:
                ins.WriteInt(-1865745573);
                break;
            case EnumFieldRelation.FrientPoint:
                ins.WriteInt(-96999945);
                break;
            case EnumFieldRelation.HostilePoint:
                ins.WriteInt(-1571023435);
                break;
            case EnumFieldRelation.SystemBuyCity:
                ins.WriteInt(1945526683);
                break;
            }
        }
        public static void EnumFieldRelation_Read(VirtualWorld.OutStream os, out EnumFieldRelation v) {
            int code = os.ReadInt();
            // Codes at or below -96999945 (FrientPoint) go through the range tree; all larger
            // codes, including NormalPoint's 37716942, go to the switch. Trace: -1461096464 is
            // above -1503227594 and at or below -1354995983, so it returns MySelfField.
            if (code <= -96999945) {
                if (code <= -1503227594) {
                    // Trace: -1571023435 is at or below -1503227594 but above -1610092307, so the
                    // else branch tests NeutralField first and then matches HostilePoint.
                    if (code <= -1610092307) {
                        if (code == -1865745573) {
                            v = EnumFieldRelation.SelfPoint;
                            return;
                        }
                        else if (code == -1610092307) {
                            v = EnumFieldRelation.EnslavedCity;
                            return;
                        }
                    }
                    else {
                        if (code == -1589331799) {
                            v = EnumFieldRelation.NeutralField;
                            return;
                        }
                        else if (code == -1571023435) {
                            v = EnumFieldRelation.HostilePoint;
                            return;
                        }
                        else if (code == -1503227594) {
                            v = EnumFieldRelation.None;
                            return;
                        }
                    }
                }
                else if (code <= -1354995983) {
                    if (code == -1461096464) {
                        v = EnumFieldRelation.MySelfField;
                        return;
                    }
                    else if (code == -1354995983) {
                        v = EnumFieldRelation.BuncField;
                        return;
                    }
                }
                else {
                    if (code == -1078659921) {
                        v = EnumFieldRelation.BuncCity;
                        return;
                    }
                    else if (code == -539760025) {
                        v = EnumFieldRelation.ExploringElfland;
                        return;
                    }
                    else if (code == -96999945) {
                        v = EnumFieldRelation.FrientPoint;
                        return;
                    }
                }
            }
            else {
                // A flat switch over the codes above -96999945, so label order does not matter. A
                // code at or below -96999945 added here would never be reached.
                switch (code) {
                       case 1480482858:
                        v = EnumFieldRelation.NeutralCity;
                        return;
                    case 549516251:
                        v = EnumFieldRelation.MySelfCity;
                        return;
                    case 1398798844:
                        v = EnumFieldRelation.AlliedCity;
                        return;
                    case 1408151340:
                        v = EnumFieldRelation.LairdCity;
                        return;
                    case 333441732:
                        v = EnumFieldRelation.HostileCity;
                        return;
                    case 1485023286:
                        v = EnumFieldRelation.EmptyField;
                        return;
                    case 348995891:
                        v = EnumFieldRelation.AlliedField;
                        return;
                    case 1281140678:
                        v = EnumFieldRelation.UnExploreElfland;
                        return;
                    case 37716942:
                        v = EnumFieldRelation.NormalPoint;
                        return;
                    case 1945526683:
                        v = EnumFieldRelation.SystemBuyCity;
                        return;
                }
            }
            throw new System.Exception("unknown enumeration member!");
        }
        /// <summary>
        /// Four members, each written with a distinct code.
        /// </summary>
        public static void EnumPointPartInRelation_Write(VirtualWorld.InStream ins, EnumPointPartInRelation v) {
            switch (v) {
            default:
                break;
            case EnumPointPartInRelation.MainDefence:
                ins.WriteInt(1229702865);
                break;
            case EnumPointPartInRelation.AssitDefence:
                ins.WriteInt(1522893998);
                break;
            case EnumPointPartInRelation.MainAttack:
                ins.WriteInt(-801810019);
                break;
            case EnumPointPartInRelation.AssitAttack:
                ins.WriteInt(1044540791);
                break;
            }
        }
        public static void EnumPointPartInRelation_Read(VirtualWorld.OutStream os, out EnumPointPartInRelation v) {
            int code = os.ReadInt();
            // Split at 1044540791, AssitAttack's code: MainAttack and AssitAttack fall at or below
            // it, MainDefence and AssitDefence go to the switch. Trace: 1229702865 returns
            // MainDefence.
            if (code <= 1044540791) {
                if (code == -801810019) {
                    v = EnumPointPartInRelation.MainAttack;
                    return;
                }
                else if (code == 1044540791) {
                    v = EnumPointPartInRelation.AssitAttack;
                    return;
                }
            }
            else {
                switch (code) {
                   case 1229702865:
                        v = EnumPointPartInRelation.MainDefence;
                        return;
                    case 1522893998:
                        v = EnumPointPartInRelation.AssitDefence;
                        return;
                }
            }
            throw new System.Exception("unknown enumeration member!");
        }
        /// <summary>
        /// Idle and Explore reuse the codes of EnumGeneralStatus.Idle and EnumGatherStatus.Explore.
        /// The other eight codes are distinct within this enum.
        /// </summary>
        public static void EnumArmyTask_Write(VirtualWorld.InStream ins, EnumArmyTask v) {
            switch (v) {
            default:
                break;
            case EnumArmyTask.Idle:
                ins.WriteInt(1628612613);
                break;
            case EnumArmyTask.Spy:
                ins.WriteInt(-1693319030);
                break;
            case EnumArmyTask.Rob:
                ins.WriteInt(2103272366);
                break;
            case EnumArmyTask.Occupy:
                ins.WriteInt(1112904962);
                break;
            case EnumArmyTask.Dispatch:
                ins.WriteInt(-1283852923);
                break;
            case EnumArmyTask.Transit:
                ins.WriteInt(848246114);
                break;
            case EnumArmyTask.Translate:
                ins.WriteInt(547368030);
                break;
            case EnumArmyTask.Explore:
                ins.WriteInt(-690517665);
                break;
            case EnumArmyTask.Revolt:
                ins.WriteInt(-1909609636);
                break;
            case EnumArmyTask.BeachhendBattle:
                ins.WriteInt(387309607);
                break;
            }
        }
        public static void EnumArmyTask_Read(VirtualWorld.OutStream os, out EnumArmyTask v) {
            int code = os.ReadInt();
            // Split at 387309607 (BeachhendBattle), then at -1693319030. Trace: -1283852923 is at
            // or below 387309607 and above -1693319030, so it returns Dispatch; 848246114 goes to
            // the switch and returns Transit.
            if (code <= 387309607) {
                if (code <= -1693319030) {
                    if (code == -1909609636) {
                        v = EnumArmyTask.Revolt;
                        return;
                    }
                    else if (code == -1693319030) {
                        v = EnumArmyTask.Spy;
                        return;
                    }
                }
                else {
                    if (code == -1283852923) {
                        v = EnumArmyTask.Dispatch;
                        return;
                    }
                    else if (code == -690517665) {
                        v = EnumArmyTask.Explore;
                        return;
                    }
                    else if (code == 387309607) {
                        v = EnumArmyTask.BeachhendBattle;
                        return;
                    }
                }
            }
            else {
                switch (code) {
                   case 1628612613:
                        v = EnumArmyTask.Idle;
                        return;
                    case 2103272366:
                        v = EnumArmyTask.Rob;
                        return;
                    case 1112904962:
                        v = EnumArmyTask.Occupy;
                        return;
                    case 848246114:
                        v = EnumArmyTask.Transit;
                        return;
                    case 547368030:
                        v = EnumArmyTask.Translate;
                        return;
                }
            }
            throw new System.Exception("unknown enumeration member!");
        }
        /// <summary>
        /// Ten army states. Fight writes the same code as EnumGeneralStatus.Fight; the other nine
        /// codes differ from each other and from it.
        /// </summary>
        public static void EnumArmyStatus_Write(VirtualWorld.InStream ins, EnumArmyStatus v) {
            switch (v) {
            default:
                break;
            case EnumArmyStatus.Residence:
                ins.WriteInt(-1231495955);
                break;
            case EnumArmyStatus.GoUpTo:
                ins.WriteInt(-1044013060);
                break;
            case EnumArmyStatus.Fight:
                ins.WriteInt(742876739);
                break;
            case EnumArmyStatus.Gather:
                ins.WriteInt(421773042);
                break;
            case EnumArmyStatus.Return:
                ins.WriteInt(-1160068552);
                break;
            case EnumArmyStatus.Disband:
                ins.WriteInt(-576934274);
                break;
            case EnumArmyStatus.ExploreField:
                ins.WriteInt(-1678013943);
                break;
            case EnumArmyStatus.LookForField:
                ins.WriteInt(-476571770);
                break;
            case EnumArmyStatus.CultivateField:
                ins.WriteInt(-768581470);
                break;
            case EnumArmyStatus.PayMoneyCultivateField:
                ins.WriteInt(-678124042);
                break;
            }
        }
        public static void EnumArmyStatus_Read(VirtualWorld.OutStream os, out EnumArmyStatus v) {
            int code = os.ReadInt();
            // The lowest range runs up to -768581470 (CultivateField) and is split at -1231495955.
            // Trace: -1160068552 is above that split and returns Return.
            if (code <= -768581470) {
                if (code <= -1231495955) {
                    if (code == -1678013943) {
                        v = EnumArmyStatus.ExploreField;
                        return;
                    }
                    else if (code == -1231495955) {
                        v = EnumArmyStatus.Residence;
                        return;
                    }
                }
                else {
                    if (code == -1160068552) {
                        v = EnumArmyStatus.Return;
                        return;
                    }
                    else if (code == -1044013060) {
                        v = EnumArmyStatus.GoUpTo;
                        return;
                    }
                    else if (code == -768581470) {
                        v = EnumArmyStatus.CultivateField;
                        return;
                    }
                }
            }
            else if (code <= -576934274) {
                if (code == -678124042) {
                    v = EnumArmyStatus.PayMoneyCultivateField;
                    return;
                }
                else if (code == -576934274) {
                    v = EnumArmyStatus.Disband;
                    return;
                }
            }
            else if (code == -476571770) {
                v = EnumArmyStatus.LookForField;
                return;
            }
            else {
                // Only positive codes reach this switch: 742876739 returns Fight and 421773042
                // returns Gather.
                switch (code) {
                    case 742876739:
                        v = EnumArmyStatus.Fight;
                        return;
                    case 421773042:
                        v = EnumArmyStatus.Gather;
                        return;
                }
            }
            // As in the other readers, the int has already been taken from the stream when this
            // throws, so a caller that catches the exception is past that field.
            throw new System.Exception("unknown enumeration member!");
        }
    }
}
