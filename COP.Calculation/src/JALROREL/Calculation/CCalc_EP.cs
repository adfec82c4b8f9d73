/*
 * Builds the joint's compression components from the stiffener helpers on the two sides of the
 * bolt rows. Stiffeners are gathered into an upper list and a second list whose source depends on
 * AssetCache, and each list may gain a created stiffener for an entry of the other list, depending
 * on how far that entry lies from the existing ones. Both lists are then sorted and paired by
 * index, and pairs chosen by type rules drawn from the table are removed from both, possibly with
 * a message. Each remaining entry is turned, according to its StiffenerType, into a component
 * added to FirstComponents or, when AssetCache is false, to InstanceHolder0282, and unknown types
 * throw. The two collections go through ComponentReset at the start and SingletonHolder048 at the
 * end, and an empty result posts a message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using App.Joints;
using RALDATIA.Eurocode.Components;
using static RALDATIA.Eurocode.ECModel;
using RALDATIA.Library.Messages;

namespace COP.Calculation
{
	public partial class CCalc_EP : CCalc_EPJoint
	{
		protected override void DoPrepare()
		{
			// Starts as null, which is what default gives for double?. It is passed through
			// NullableDoubleReset.Reset before each stiffener is created, so every
			// SingletonHolder0422 call receives the value that call leaves.
			double? noValue = default(double?);
			SingletonHolder1092.Invoke(this);
			// Both component collections go through ComponentReset before the type dispatch
			// further down adds to them with SingletonHolder1033.Run.
			ComponentReset.Run(FirstComponents.Invoke(this));
			ComponentReset.Run(InstanceHolder0282.Invoke(this));
			// Each ElementFilters delegate is created on first use and stored in its static field
			// by the ?? assignment, so later calls reuse the same Func. The Cast after the filter
			// needs every element that passes to really be a HelperElement_Stiffener, or the
			// enumeration throws.
			List<CBoltRow.HelperElement_Stiffener> list = this.UpperBoltHelpers.Where(ElementFilters.IsStiffenerElement ?? (ElementFilters.IsStiffenerElement = new Func<CBoltRow.HelperElement, bool>(ElementFilters.Instance.IsStiffener))).Cast<CBoltRow.HelperElement_Stiffener>().ToList<CBoltRow.HelperElement_Stiffener>();
			List<CBoltRow.HelperElement_Stiffener> list2;
			// AssetCache decides where the second list comes from. When it is false, the lower
			// bolt helpers are used. When it is true, all HelperElements are used, narrowed by a
			// second filter on the stiffener type. AssetCache also decides, further down, which
			// position formula applies and whether the second list produces components at all.
			if (!AssetCache.Invoke(this))
			{
				list2 = this.LowerBoltHelpers.Where(ElementFilters.IsStiffenerCheck ?? (ElementFilters.IsStiffenerCheck = new Func<CBoltRow.HelperElement, bool>(ElementFilters.Instance.IsStiffenerItem))).Cast<CBoltRow.HelperElement_Stiffener>().ToList<CBoltRow.HelperElement_Stiffener>();
			}
			else
			{
				list2 = this.HelperElements.Where(ElementFilters.IsStiffenerTest ?? (ElementFilters.IsStiffenerTest = new Func<CBoltRow.HelperElement, bool>(ElementFilters.Instance.IsStiffenerEntry))).Cast<CBoltRow.HelperElement_Stiffener>().Where(ElementFilters.IsStiffenerPart ?? (ElementFilters.IsStiffenerPart = new Func<CBoltRow.HelperElement_Stiffener, bool>(ElementFilters.Instance.HasStiffenerType))).ToList<CBoltRow.HelperElement_Stiffener>();
			}
			foreach (CBoltRow.HelperElement_Stiffener el in list2)
			{
				// Position of the second-side stiffener. When AssetCache is true, it uses the same
				// reference expression as the upper list (SingletonHolder652, HeightSource and the
				// Is_LowerHaunch__1 terms). Otherwise it uses the SingletonHolder1392,
				// ThicknessSource and Is_LowerHaunch__2 expression. In both cases the value from
				// InstanceHolder092 for the element is subtracted.
				double num = AssetCache.Invoke(this)
					? SingletonHolder652.Invoke(this) - HeightSource.Invoke(this) / ConstantTable.GetDouble(30484) + (this.Is_LowerHaunch__1 ? HeightSource.Invoke(this) / ConstantTable.GetDouble(30500) + StorageLoader.Invoke(this) - SingletonHolder027.Invoke(this) / ConstantTable.GetDouble(30508) : ConstantTable.GetDouble(30492)) - InstanceHolder092.Run(el)
					: SingletonHolder1392.Invoke(this) + AudioHolder.Invoke(this) - ThicknessSource.Invoke(this) / ConstantTable.GetDouble(30452) + (this.Is_LowerHaunch__2 ? ThicknessSource.Invoke(this) / ConstantTable.GetDouble(30468) + this.h__LowerHaunch__2 - OffsetSource.Invoke(this) / ConstantTable.GetDouble(30476) : ConstantTable.GetDouble(30460)) - InstanceHolder092.Run(el);
				// The flag starts from a table value. It is switched to a second table value, and
				// the scan stops, as soon as one upper stiffener lies close enough.
				bool flag = (byte)ConstantTable.GetInt32(30516) != 0;
				foreach (CBoltRow.HelperElement_Stiffener elau in list)
				{
					double num2 = SingletonHolder652.Invoke(this) - HeightSource.Invoke(this) / ConstantTable.GetDouble(30520) + (this.Is_LowerHaunch__1 ? HeightSource.Invoke(this) / ConstantTable.GetDouble(30536) + StorageLoader.Invoke(this) - SingletonHolder027.Invoke(this) / ConstantTable.GetDouble(30544) : ConstantTable.GetDouble(30528)) - InstanceHolder092.Run(elau);
					// Closeness is measured relative to the spacing. If SpacingProvider and
					// MutedAnchor give 12 and 8, and InstanceHolder078 of the position difference
					// gives 5, the ratio is 5 / 20 = 0.25, which is then compared with the
					// threshold from the table.
					if (InstanceHolder078.Invoke(num - num2) / (SpacingProvider.Invoke(this) + MutedAnchor.Invoke(this)) < ConstantTable.GetDouble(30552))
					{
						flag = (byte)ConstantTable.GetInt32(30560) != 0;
						break;
					}
				}
				if (flag)
				{
					// The created upper stiffener gets z equal to the upper reference expression
					// minus num. This places it against the same reference that the upper
					// positions in the inner loop are measured from.
					double z = -num + SingletonHolder652.Invoke(this) - HeightSource.Invoke(this) / ConstantTable.GetDouble(30564) + (this.Is_LowerHaunch__1 ? HeightSource.Invoke(this) / ConstantTable.GetDouble(30580) + StorageLoader.Invoke(this) - SingletonHolder027.Invoke(this) / ConstantTable.GetDouble(30588) : ConstantTable.GetDouble(30572));
					NullableDoubleReset.Reset(ref noValue);
					list.Add(SingletonHolder0422.Invoke(ConstantTable.GetDouble(30596), (StiffenerType)ConstantTable.GetInt32(30604), ConstantTable.GetDouble(30608), ConstantTable.GetDouble(30616), z, ConstantTable.GetDouble(30624), noValue));
				}
			}
			// Sorting both lists in descending order by their ElementFilters keys sets the order
			// in which the index-by-index pairing below matches upper and second-side stiffeners.
			list = list.OrderByDescending(ElementFilters.StiffenerThickness ?? (ElementFilters.StiffenerThickness = new Func<CBoltRow.HelperElement_Stiffener, double>(ElementFilters.Instance.StiffenerLength))).ToList<CBoltRow.HelperElement_Stiffener>();
			foreach (CBoltRow.HelperElement_Stiffener el2 in list)
			{
				// Same upper-side position formula as in the first scan. Here it is measured
				// against every second-list entry to decide whether a counterpart has to be
				// created in list2.
				double z2 = SingletonHolder652.Invoke(this) - HeightSource.Invoke(this) / ConstantTable.GetDouble(30632) + (this.Is_LowerHaunch__1 ? HeightSource.Invoke(this) / ConstantTable.GetDouble(30648) + StorageLoader.Invoke(this) - SingletonHolder027.Invoke(this) / ConstantTable.GetDouble(30656) : ConstantTable.GetDouble(30640)) - InstanceHolder092.Run(el2);
				bool flag2 = (byte)ConstantTable.GetInt32(30664) != 0;
				foreach (CBoltRow.HelperElement_Stiffener elal in list2)
				{
					double num3 = AssetCache.Invoke(this)
						? SingletonHolder652.Invoke(this) - HeightSource.Invoke(this) / ConstantTable.GetDouble(30700) + (this.Is_LowerHaunch__1 ? HeightSource.Invoke(this) / ConstantTable.GetDouble(30716) + StorageLoader.Invoke(this) - SingletonHolder027.Invoke(this) / ConstantTable.GetDouble(30724) : ConstantTable.GetDouble(30708)) - InstanceHolder092.Run(elal)
						: SingletonHolder1392.Invoke(this) + AudioHolder.Invoke(this) - ThicknessSource.Invoke(this) / ConstantTable.GetDouble(30668) + (this.Is_LowerHaunch__2 ? ThicknessSource.Invoke(this) / ConstantTable.GetDouble(30684) + this.h__LowerHaunch__2 - OffsetSource.Invoke(this) / ConstantTable.GetDouble(30692) : ConstantTable.GetDouble(30676)) - InstanceHolder092.Run(elal);
					if (InstanceHolder078.Invoke(num3 - z2) / (SpacingProvider.Invoke(this) + MutedAnchor.Invoke(this)) < ConstantTable.GetDouble(30732))
					{
						flag2 = (byte)ConstantTable.GetInt32(30740) != 0;
						break;
					}
				}
				if (flag2)
				{
					double z3 = (AssetCache.Invoke(this)
						? SingletonHolder652.Invoke(this) - HeightSource.Invoke(this) / ConstantTable.GetDouble(30776) + (this.Is_LowerHaunch__1 ? HeightSource.Invoke(this) / ConstantTable.GetDouble(30792) + StorageLoader.Invoke(this) - SingletonHolder027.Invoke(this) / ConstantTable.GetDouble(30800) : ConstantTable.GetDouble(30784))
						: SingletonHolder1392.Invoke(this) + AudioHolder.Invoke(this) - ThicknessSource.Invoke(this) / ConstantTable.GetDouble(30744) + (this.Is_LowerHaunch__2 ? ThicknessSource.Invoke(this) / ConstantTable.GetDouble(30760) + this.h__LowerHaunch__2 - OffsetSource.Invoke(this) / ConstantTable.GetDouble(30768) : ConstantTable.GetDouble(30752))) - z2;
					NullableDoubleReset.Reset(ref noValue);
					list2.Add(SingletonHolder0422.Invoke(ConstantTable.GetDouble(30808), (StiffenerType)ConstantTable.GetInt32(30816), ConstantTable.GetDouble(30820), ConstantTable.GetDouble(30828), z3, ConstantTable.GetDouble(30836), noValue));
				}
			}
			list2 = list2.OrderByDescending(ElementFilters.StiffenerWidth ?? (ElementFilters.StiffenerWidth = new Func<CBoltRow.HelperElement_Stiffener, double>(ElementFilters.Instance.StiffenerDepth))).ToList<CBoltRow.HelperElement_Stiffener>();
			// The pairing loop reads list2[i] for each index of list, so a count mismatch throws
			// here instead of leaving stiffeners unpaired or indexing past the end.
			if (list2.Count<CBoltRow.HelperElement_Stiffener>() != list.Count<CBoltRow.HelperElement_Stiffener>())
			{
				throw InstanceHolder1272.Invoke(StringTable.GetString(44266));
			}
			// list3 and list4 collect the selected pairs. They are always added to together, so
			// entry k of each comes from the same index.
			List<CBoltRow.HelperElement_Stiffener> list3 = InstanceHolder0902.Invoke();
			List<CBoltRow.HelperElement_Stiffener> list4 = InstanceHolder0902.Invoke();
			for (int i = ConstantTable.GetInt32(30844); i < list.Count<CBoltRow.HelperElement_Stiffener>(); i += ConstantTable.GetInt32(30924))
			{
				bool flag3 = (byte)ConstantTable.GetInt32(30848) != 0;
				StiffenerType type = SingletonHolder93.Run(list[i]);
				StiffenerType type2 = SingletonHolder93.Run(list2[i]);
				if (!AssetCache.Invoke(this))
				{
					// Without AssetCache, a pair is selected when one side has one of four listed
					// types and the other side has a specific type or no type (default). Each
					// direction is checked in turn.
					if (((int)type == ConstantTable.GetInt32(30852) || (int)type == ConstantTable.GetInt32(30856) || (int)type == ConstantTable.GetInt32(30860) || (int)type == ConstantTable.GetInt32(30864))
						&& ((int)type2 == ConstantTable.GetInt32(30868) || type2 == default(StiffenerType)))
					{
						flag3 = (byte)ConstantTable.GetInt32(30872) != 0;
					}
					else if (((int)type2 == ConstantTable.GetInt32(30876) || (int)type2 == ConstantTable.GetInt32(30880) || (int)type2 == ConstantTable.GetInt32(30884) || (int)type2 == ConstantTable.GetInt32(30888))
						&& ((int)type == ConstantTable.GetInt32(30892) || type == default(StiffenerType)))
					{
						flag3 = (byte)ConstantTable.GetInt32(30896) != 0;
					}
				}
				else
				{
					// With AssetCache, the two checks are independent ifs. When both match, the
					// second assignment decides the final flag.
					if ((int)type == ConstantTable.GetInt32(30900) || (type == default(StiffenerType) && ((int)type2 == ConstantTable.GetInt32(30904) || type2 == default(StiffenerType))))
					{
						flag3 = (byte)ConstantTable.GetInt32(30908) != 0;
					}
					if ((int)type == ConstantTable.GetInt32(30912) || (type == default(StiffenerType) && ((int)type2 == ConstantTable.GetInt32(30916) || type2 == default(StiffenerType))))
					{
						flag3 = (byte)ConstantTable.GetInt32(30920) != 0;
					}
				}
				if (flag3)
				{
					list3.Add(list2[i]);
					list4.Add(list[i]);
				}
			}
			// The warning is only posted when StillStub is neither 0 nor the listed table value.
			// The removal below happens either way.
			if (list3.Count<CBoltRow.HelperElement_Stiffener>() > ConstantTable.GetInt32(30928) || list4.Count<CBoltRow.HelperElement_Stiffener>() > ConstantTable.GetInt32(30932))
			{
				if ((int)StillStub.Invoke(this) != 0 && (int)StillStub.Invoke(this) != ConstantTable.GetInt32(30936))
				{
					SingletonHolder0392.Run(SingletonHolder05.Invoke(this), InstanceHolder024.Invoke((EMsgType)ConstantTable.GetInt32(30940), new EDataMsgOrigin?((EDataMsgOrigin)ConstantTable.GetInt32(30944)), this, StringTable.GetString(44406)));
				}
			}
			// List.Remove deletes the first equal entry, so each selected stiffener leaves its
			// list once. After this step list and list2 are no longer index-aligned, and each is
			// processed on its own.
			foreach (var item in list3)
			{
				list2.Remove(item);
			}
			foreach (var item in list4)
			{
				list.Remove(item);
			}
			// Each remaining upper stiffener selects one of four component setups by its type.
			// Every setup follows the same order: SingletonHolder0052 or SingletonHolder562 with
			// fLog, then a builder, then InstanceHolder004 or NameAssigner with PlasticFactor,
			// then SingletonHolder0192, and finally SingletonHolder1033 into FirstComponents.
			foreach (var element in list)
			{
				if ((int)SingletonHolder93.Run(element) == ConstantTable.GetInt32(30948))
				{
					WarningSinkA.Invoke(this, SingletonHolder0052.Invoke(StringTable.GetString(44519), "", fLog));
					// The length argument is L__UpperHaunch__1 scaled by InstanceHolder078 of
					// InstanceHolder0072 of SingletonHolder632. The height is h__UpperHaunch__1
					// plus that length times SingletonHolder0942 of the same value. The bolt
					// f_y_f_b and f_u_f_b are passed as the strengths.
					StiffenerBuilder.Run(SingletonHolder0232.Invoke(this), this.L__UpperHaunch__1 * InstanceHolder078.Invoke(InstanceHolder0072.Invoke(SingletonHolder632.Invoke(this))), this.b__UpperHaunch__1, this.h__UpperHaunch__1 + this.L__UpperHaunch__1 * SingletonHolder0942.Invoke(SingletonHolder632.Invoke(this)), this.t_f__UpperHaunch__1, this.t_w__UpperHaunch__1, this.f_y_f_b, this.f_u_f_b);
					InstanceHolder004.Run(SingletonHolder0232.Invoke(this), PlasticFactor.Invoke(this));
					SingletonHolder0192.Run(SingletonHolder0232.Invoke(this));
					SingletonHolder1033.Run(FirstComponents.Invoke(this), SingletonHolder0232.Invoke(this));
				}
				else if ((int)SingletonHolder93.Run(element) == ConstantTable.GetInt32(30952))
				{
					SingletonHolder144.Invoke(this, SingletonHolder0052.Invoke(StringTable.GetString(44588), "", fLog));
					StiffenerBuilder.Run(SingletonHolder1093.Invoke(this), SingletonHolder63.Invoke(this) * InstanceHolder078.Invoke(InstanceHolder0072.Invoke(SingletonHolder632.Invoke(this))), WidthSource.Invoke(this), StorageLoader.Invoke(this) + SingletonHolder63.Invoke(this) * SingletonHolder0942.Invoke(SingletonHolder632.Invoke(this)), SingletonHolder029.Invoke(this), SingletonHolder1223.Invoke(this), this.f_y_f_b, this.f_u_f_b);
					InstanceHolder004.Run(SingletonHolder1093.Invoke(this), PlasticFactor.Invoke(this));
					SingletonHolder0192.Run(SingletonHolder1093.Invoke(this));
					SingletonHolder1033.Run(FirstComponents.Invoke(this), SingletonHolder1093.Invoke(this));
				}
				else if ((int)SingletonHolder93.Run(element) == ConstantTable.GetInt32(30956))
				{
					WarningSinkB.Invoke(this, SingletonHolder562.Invoke(StringTable.GetString(44657), "", fLog));
					// These two types are built with InputFactory from SingletonHolder35 and
					// SingletonHolder632 instead of StiffenerBuilder geometry, and they are named
					// with NameAssigner.
					InputFactory.Run(ComponentSourceA.Invoke(this), SingletonHolder35.Invoke(this), SingletonHolder632.Invoke(this));
					NameAssigner.Run(ComponentSourceA.Invoke(this), PlasticFactor.Invoke(this));
					SingletonHolder0192.Run(ComponentSourceA.Invoke(this));
					SingletonHolder1033.Run(FirstComponents.Invoke(this), ComponentSourceA.Invoke(this));
				}
				else if ((int)SingletonHolder93.Run(element) == ConstantTable.GetInt32(30960))
				{
					InstanceHolder0082.Invoke(this, SingletonHolder562.Invoke(StringTable.GetString(44734), "", fLog));
					InputFactory.Run(SingletonHolder044.Invoke(this), SingletonHolder35.Invoke(this), SingletonHolder632.Invoke(this));
					NameAssigner.Run(SingletonHolder044.Invoke(this), PlasticFactor.Invoke(this));
					SingletonHolder0192.Run(SingletonHolder044.Invoke(this));
					SingletonHolder1033.Run(FirstComponents.Invoke(this), SingletonHolder044.Invoke(this));
				}
				else
				{
					if ((int)SingletonHolder93.Run(element) == ConstantTable.GetInt32(30964))
					{
						// An unhandled type ends preparation with an exception. Separate messages
						// distinguish the listed table type, an unset type (default) and any other
						// value.
						throw InstanceHolder1272.Invoke(StringTable.GetString(44811));
					}
					if (SingletonHolder93.Run(element) == default(StiffenerType))
					{
						throw InstanceHolder1272.Invoke(StringTable.GetString(45017));
					}
					throw InstanceHolder1272.Invoke(StringTable.GetString(45223));
				}
			}
			// The second-side list only produces components when AssetCache is false. With
			// AssetCache true, it serves only for pairing and removal, and InstanceHolder0282 gets
			// no new components.
			if (!AssetCache.Invoke(this))
			{
				foreach (var element in list2)
				{
					if ((int)SingletonHolder93.Run(element) == ConstantTable.GetInt32(30968))
					{
						WarningSinkC.Invoke(this, SingletonHolder0052.Invoke(StringTable.GetString(45334), "", fLog));
						// This mirrors the upper dispatch using the second-side haunch fields
						// (UpperHaunch__2 and LowerHaunch__2), and it adds into InstanceHolder0282
						// instead of FirstComponents.
						StiffenerBuilder.Run(InstanceHolder0652.Invoke(this), this.L__UpperHaunch__2 * InstanceHolder078.Invoke(InstanceHolder0072.Invoke(SingletonHolder632.Invoke(this))), this.b__UpperHaunch__2, this.h__UpperHaunch__2 + this.L__UpperHaunch__2 * SingletonHolder0942.Invoke(SingletonHolder632.Invoke(this)), this.t_f__UpperHaunch__2, this.t_w__UpperHaunch__2, this.f_y_f_b, this.f_u_f_b);
						InstanceHolder004.Run(InstanceHolder0652.Invoke(this), PlasticFactor.Invoke(this));
						SingletonHolder0192.Run(InstanceHolder0652.Invoke(this));
						SingletonHolder1033.Run(InstanceHolder0282.Invoke(this), InstanceHolder0652.Invoke(this));
					}
					else if ((int)SingletonHolder93.Run(element) == ConstantTable.GetInt32(30972))
					{
						SingletonHolder117.Invoke(this, SingletonHolder0052.Invoke(StringTable.GetString(45403), "", fLog));
						StiffenerBuilder.Run(ComponentSourceB.Invoke(this), this.L__LowerHaunch__2 * InstanceHolder078.Invoke(InstanceHolder0072.Invoke(SingletonHolder632.Invoke(this))), this.b__LowerHaunch__2, this.h__LowerHaunch__2 + this.L__LowerHaunch__2 * SingletonHolder0942.Invoke(SingletonHolder632.Invoke(this)), this.t_f__LowerHaunch__2, this.t_w__LowerHaunch__2, this.f_y_f_b, this.f_u_f_b);
						InstanceHolder004.Run(ComponentSourceB.Invoke(this), PlasticFactor.Invoke(this));
						SingletonHolder0192.Run(ComponentSourceB.Invoke(this));
						SingletonHolder1033.Run(InstanceHolder0282.Invoke(this), ComponentSourceB.Invoke(this));
					}
					else if ((int)SingletonHolder93.Run(element) == ConstantTable.GetInt32(30976))
					{
						InstanceHolder1032.Invoke(this, SingletonHolder562.Invoke(StringTable.GetString(45472), "", fLog));
						// For the second side, InputFactory takes FactorSource and PlainFlag
						// instead of SingletonHolder35 and SingletonHolder632.
						InputFactory.Run(ComponentSourceC.Invoke(this), FactorSource.Invoke(this), PlainFlag.Invoke(this));
						NameAssigner.Run(ComponentSourceC.Invoke(this), PlasticFactor.Invoke(this));
						SingletonHolder0192.Run(ComponentSourceC.Invoke(this));
						SingletonHolder1033.Run(InstanceHolder0282.Invoke(this), ComponentSourceC.Invoke(this));
					}
					else if ((int)SingletonHolder93.Run(element) == ConstantTable.GetInt32(30980))
					{
						InstanceHolder018.Invoke(this, SingletonHolder562.Invoke(StringTable.GetString(45549), "", fLog));
						InputFactory.Run(ComponentSourceD.Invoke(this), FactorSource.Invoke(this), PlainFlag.Invoke(this));
						NameAssigner.Run(ComponentSourceD.Invoke(this), PlasticFactor.Invoke(this));
						SingletonHolder0192.Run(ComponentSourceD.Invoke(this));
						SingletonHolder1033.Run(InstanceHolder0282.Invoke(this), ComponentSourceD.Invoke(this));
					}
					else
					{
						if ((int)SingletonHolder93.Run(element) == ConstantTable.GetInt32(30984))
						{
							throw InstanceHolder1272.Invoke(StringTable.GetString(45626));
						}
						if (SingletonHolder93.Run(element) == default(StiffenerType))
						{
							throw InstanceHolder1272.Invoke(StringTable.GetString(45626));
						}
						throw InstanceHolder1272.Invoke(StringTable.GetString(45830));
					}
				}
			}
			// Both collections go through SingletonHolder048 after all components have been added,
			// even when a collection stayed empty.
			SingletonHolder048.Run(FirstComponents.Invoke(this));
			SingletonHolder048.Run(InstanceHolder0282.Invoke(this));
			// The message fires if FirstComponents is empty. It also fires if InstanceHolder0282
			// is empty, but only when AssetCache is false, because only then is that collection
			// filled. Unlike the earlier message, it carries null as its origin object.
			if (((IEnumerable<ICompressionComponent>)FirstComponents.Invoke(this)).Count<ICompressionComponent>() == 0 || (!AssetCache.Invoke(this) && ((IEnumerable<ICompressionComponent>)InstanceHolder0282.Invoke(this)).Count<ICompressionComponent>() == 0))
			{
				SingletonHolder0392.Run(SingletonHolder05.Invoke(this), InstanceHolder024.Invoke((EMsgType)ConstantTable.GetInt32(30988), new EDataMsgOrigin?((EDataMsgOrigin)ConstantTable.GetInt32(30992)), null, StringTable.GetString(45939)));
			}
		}
	}
}
