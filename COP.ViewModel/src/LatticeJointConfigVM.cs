using System;
using System.Linq;

using RALDATIA.Eurocode;
using COP.Calculation;
using COP.Model;
using RALDATIA.ModelBase;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using DevExpress.Mvvm;
using Singletons;
using Member = Singletons.Member;

namespace COP.ViewModel
{
    public abstract partial class LatticeJointConfigVM : JointConfigVM
    {
        #region Draw
        #region Calculation Photo View
        public override void Draw3DPrepare(DrawPrepareParams drawPrepareParams)
        {
            // With no parameters nothing is inserted, not even the original block.
            if (null == drawPrepareParams)
            {
                return;
            }
            // Every plate built below is added to this copy, and the copy is the only entity
            // inserted.
            var bein = new Block(drawPrepareParams.OrginalBlockRef);
            if (null == Member_I.I_Original(this) || null == Member_I.Member_J_Original(this) || (this is LatticeKN_JointConfigVM || this is LatticeKK_JointConfigVM) && null == Member_I.Member_K_Original(this))
            {
                drawPrepareParams.Prepared.Insert(bein);
                return;
            }
            var ltjiod = false == Double_alt.IsValid(Member_I.D(Member_I.I(this))) ? Member_I.B_Original(Member_I.I_Original(this)) : Member_I.D_Original(Member_I.I_Original(this));
            var ltjidd = false == Double_alt.IsValid(Member_I.D(Member_I.I(this))) ? Member_I.D_Original(Member_I.I_Original(this)) : Member_I.B_Original(Member_I.I_Original(this));
            // The same B/D choice is made for member J, but only one of its dimensions is kept.
            var ltjijtd = false == Double_alt.IsValid(Member_I.D(Member_I.J(this))) ? Member_I.B_Original(Member_I.Member_J_Original(this)) : Member_I.D_Original(Member_I.Member_J_Original(this));
            // Only KN, KK and YT joints take their gap from the joint geometry; every other type
            // uses a fixed value.
            var ltjijt = this is LatticeKN_JointConfigVM || this is LatticeKK_JointConfigVM || this is LatticeYT_JointConfigVM ? Member.Value(Joint.Gap(Joint.Geometry(this))) : IndexConverter.GetDouble(39292);
            try
            {
                var ltjii_sp = Joint.Plate(Joint.Plate_I_SP(this));
                if (true == Joint.IsUsed(ltjii_sp))
                {
                    // The plate is drawn only when width, length and thickness all exceed their
                    // limits and the joint angle reaches its minimum. A used plate that fails any
                    // check is silently left out.
                    if (Joint.Width(Joint.Plate_I_SP(this)) > IndexConverter.GetDouble(39300) && Joint.Length(Joint.Plate_I_SP(this)) > IndexConverter.GetDouble(39308) && Member.T(ltjii_sp) > IndexConverter.GetDouble(39316) && Joint.Angle(Joint.Geometry(this)) >= IndexConverter.GetDouble(39324))
                    {
                        var t = Member.T(ltjii_sp);
                        // The flag passed to A2_o_I_t comes from a constant compared against zero,
                        // not from joint state.
                        var a2 = this.A2_o_I_t(IndexConverter.GetInt(39332) != 0);
                        var rg = Geo.Rectangle(Joint.Width(Joint.Plate_I_SP(this)), Joint.Length(Joint.Plate_I_SP(this)), IndexConverter.GetDouble(39336));
                        // Extruding along the reversed unit direction scaled by t makes the solid
                        // exactly one plate thickness deep.
                        var dentex = rg.ExtrudeAsSolid<Plate3D_alt>(Geo.Vector(LtjjDirection.Vector().UnitVector().Reverse(), t), IndexConverter.GetDouble(39344));
                        #region 원본정보입력
                        // This entity data records the plate's creation key, an empty link list
                        // and Plate_I_SP as owner.
                        Member.ModelObject_Original_Set(dentex, ResourceKeys.GetKeyById(7550));
                        var om = new MyEntityData();
                        Member.ModelObject_Original_Create(om, ResourceKeys.GetKeyById(51734));
                        Member.ModelObject_Original_Links(om, Member.StringList(new StringListContainer(StringListHolder.Value)));
                        Member.ModelObject_Original_Owner(om, Joint.Plate_I_SP(this));
                        // For X and XX joints the empty links are replaced, linking this plate to
                        // its mirrored partner created below.
                        if (this is LatticeX_JointConfigVM || this is LatticeXX_JointConfigVM)
                        {
                            var links = new StringListContainer(StringListHolder.Value);
                            Member.StringList_Add(links, ResourceKeys.GetKeyById(51759));
                            Member.ModelObject_Original_Links(om, Member.StringList(links));
                        }
                        dentex.EntityData = om;
                        #endregion
                        // df is the offset along the first axis: a2 scaled, minus (gap + a share
                        // of ltjiod + t) divided by sin Theta, minus a share of ltjijtd divided by
                        // the tangent of a constant minus Theta.
                        var df = a2 / IndexConverter.GetDouble(39352) - (ltjijt + ltjiod / IndexConverter.GetDouble(39360) + t) / Geo.Sin(Joint.Theta(Joint.Geometry(this))) - ltjijtd / IndexConverter.GetDouble(39368) / Geo.Tan(IndexConverter.GetDouble(39376) - Joint.Theta(Joint.Geometry(this)));
                        var dfc = IndexConverter.GetDouble(39384);
                        // The sideways offset grows with ltjiod plus t, while dfc is a fixed value
                        // for this plate.
                        var dfs = (ltjiod + t) / IndexConverter.GetDouble(39392);
                        Geo.Place(dentex, new Vector3D(df, dfc, dfs), t, IndexConverter.GetDouble(39400), IndexConverter.GetDouble(39408), IndexConverter.GetDouble(39416));
                        Geo.Regen(dentex);
                        bein.Entities.Add(dentex);
                        if (this is LatticeX_JointConfigVM || this is LatticeXX_JointConfigVM)
                        {
                            // The partner reuses the same rectangle and thickness, so the two
                            // solids have identical shapes.
                            var dentext = rg.ExtrudeAsSolid<Plate3D_alt>(Geo.Vector(LtjjDirection.Vector().UnitVector().Reverse(), Member.T(ltjii_sp)), IndexConverter.GetDouble(39424));
                            #region 원본정보입력
                            Member.ModelObject_Original_Set(dentext, ResourceKeys.GetKeyById(7550));
                            var omt = new MyEntityData();
                            // The partner gets the key that the first plate links to, and links
                            // back to the first plate's key, so each entity points to the other.
                            Member.ModelObject_Original_Create(omt, ResourceKeys.GetKeyById(51759));
                            var linkst = new StringListContainer(StringListHolder.Value);
                            Member.StringList_Add(linkst, ResourceKeys.GetKeyById(51734));
                            Member.ModelObject_Original_Links(omt, Member.StringList(linkst));
                            Member.ModelObject_Original_Owner(omt, Joint.Plate_I_SP(this));
                            om = omt;
                            dentext.EntityData = om;
                            #endregion
                            // Negating df and dfs while keeping dfc places the partner
                            // point-symmetric to the first plate in that plane.
                            Geo.Place(dentext, new Vector3D(-df, dfc, -dfs), t, IndexConverter.GetDouble(39432), IndexConverter.GetDouble(39440), IndexConverter.GetDouble(39448));
                            Geo.Regen(dentext);
                            bein.Entities.Add(dentext);
                        }
                    }
                }
                var ltjij_sp = Joint.Plate(Joint.Plate_JI_SP(this));
                if (true == Joint.IsUsed(ltjij_sp))
                {
                    if (Joint.Width(Joint.Plate_JI_SP(this)) > IndexConverter.GetDouble(39456) && Joint.Length(Joint.Plate_JI_SP(this)) > IndexConverter.GetDouble(39464) && Member.T(ltjij_sp) > IndexConverter.GetDouble(39472) && Joint.Angle(Joint.Geometry(this)) >= IndexConverter.GetDouble(39480))
                    {
                        var t = Member.T(ltjij_sp);
                        var a2 = this.A2_o_JI_t(IndexConverter.GetInt(39488) != 0);
                        var rg = Geo.Rectangle(Joint.Width(Joint.Plate_JI_SP(this)), Joint.Length(Joint.Plate_JI_SP(this)), IndexConverter.GetDouble(39492));
                        var dentex = rg.ExtrudeAsSolid<Plate3D_alt>(Geo.Vector(LtjjDirection.Vector().UnitVector().Reverse(), t), IndexConverter.GetDouble(39500));
                        #region 원본정보입력
                        Member.ModelObject_Original_Set(dentex, ResourceKeys.GetKeyById(7550));
                        var om = new MyEntityData();
                        // The two JI solids are cross-linked the same way: each one's link list
                        // holds the other's creation key.
                        Member.ModelObject_Original_Create(om, ResourceKeys.GetKeyById(51784));
                        var links = new StringListContainer(StringListHolder.Value);
                        Member.StringList_Add(links, ResourceKeys.GetKeyById(51805));
                        Member.ModelObject_Original_Links(om, Member.StringList(links));
                        Member.ModelObject_Original_Owner(om, Joint.Plate_JI_SP(this));
                        dentex.EntityData = om;
                        #endregion
                        var dentext = rg.ExtrudeAsSolid<Plate3D_alt>(Geo.Vector(LtjjDirection.Vector().UnitVector().Reverse(), t), IndexConverter.GetDouble(39508));
                        #region 원본정보입력
                        Member.ModelObject_Original_Set(dentext, ResourceKeys.GetKeyById(7550));
                        var omt = new MyEntityData();
                        Member.ModelObject_Original_Create(omt, ResourceKeys.GetKeyById(51805));
                        var linkst = new StringListContainer(StringListHolder.Value);
                        Member.StringList_Add(linkst, ResourceKeys.GetKeyById(51784));
                        Member.ModelObject_Original_Links(omt, Member.StringList(linkst));
                        Member.ModelObject_Original_Owner(omt, Joint.Plate_JI_SP(this));
                        om = omt;
                        dentext.EntityData = om;
                        #endregion
                        var a11 = true == Joint.IsUsed(ltjii_sp) ? Member.T(ltjii_sp) : IndexConverter.GetDouble(39516);
                        var df = a2 / IndexConverter.GetDouble(39524) - (ltjijt + ltjiod / IndexConverter.GetDouble(39532) + a11) / Geo.Sin(Joint.Theta(Joint.Geometry(this))) - ltjijtd / IndexConverter.GetDouble(39540) / Geo.Tan(IndexConverter.GetDouble(39548) - Joint.Theta(Joint.Geometry(this)));
                        var dfc = (ltjidd + t) / IndexConverter.GetDouble(39556);
                        var dfs = IndexConverter.GetDouble(39564);
                        Geo.Place(dentex, new Vector3D(df, dfc, dfs), t, IndexConverter.GetDouble(39572), IndexConverter.GetDouble(39580), IndexConverter.GetDouble(39588));
                        // Only dfc is negated, so the pair sits on opposite sides at the same df
                        // and dfs.
                        Geo.Place(dentext, new Vector3D(df, -dfc, dfs), t, IndexConverter.GetDouble(39596), IndexConverter.GetDouble(39604), IndexConverter.GetDouble(39612));
                        Geo.Regen(dentex);
                        Geo.Regen(dentext);
                        bein.Entities.Add(dentex);
                        bein.Entities.Add(dentext);
                    }
                }
                // The block is inserted only when nothing inside the try throws; an exception
                // leaves the prepared list unchanged.
                drawPrepareParams.Prepared.Insert(bein);
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #endregion
    }
}
