/*
 * Computes a set of resistance values for one load case aLc, records each under its V_Rd_* key,
 * and then picks the governing value for the report. DoCalculate runs the base calculation, seeds
 * every resistance with a ConstantTable value, derives geometric quantities into instance fields,
 * and then computes the resistances in a fixed sequence. Later blocks read fields and recorded
 * values written by earlier ones, so the order of the blocks matters. The resistances are gathered
 * in an array and stored in CachedValues for aLc. The value read back from there drives WeldCount,
 * three checks that can add messages, V_Rd and the result table, whose rows AddReportRow builds
 * from string, unit and language keys.
 */
using System;
using System.Collections.Generic;
using App.Joints;
using RALDATIA.Eurocode;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;
using RALDATIA.Library.Units;

namespace COP.Calculation
{
    public partial class CCalc_FP : CCalc_FrameJoint
    {
        protected override void DoCalculate(List<RALDATIA.Helper.Message> messages, int aLc)
        {
            // The base calculation runs before anything here is recorded, so every value recorded
            // below for aLc is written after it.
            base.DoCalculate( messages, aLc );
            // Every resistance is seeded for aLc before any is computed, and those not recomputed
            // later keep this seed. V_Rd_3_down, V_Rd_3_up and V_Rd_13_up are never written again
            // in this method. V_Rd_14 is recomputed only when Beam_Notches is set, and V_Rd_1 only
            // when BoltColumns matches one of the two tested counts.
            ResistanceRecorder.Invoke( this, V_Rd_1, aLc, ConstantTable.GetDouble( 49564 ) );
            ResistanceRecorder.Invoke( this, V_Rd_2_down, aLc, ConstantTable.GetDouble( 49572 ) );
            ResistanceRecorder.Invoke( this, V_Rd_2_up, aLc, ConstantTable.GetDouble( 49580 ) );
            ResistanceRecorder.Invoke( this, V_Rd_3_down, aLc, ConstantTable.GetDouble( 49588 ) );
            ResistanceRecorder.Invoke( this, V_Rd_3_up, aLc, ConstantTable.GetDouble( 49596 ) );
            ResistanceRecorder.Invoke( this, V_Rd_4, aLc, ConstantTable.GetDouble( 49604 ) );
            ResistanceRecorder.Invoke( this, V_Rd_5, aLc, ConstantTable.GetDouble( 49612 ) );
            ResistanceRecorder.Invoke( this, V_Rd_6_down, aLc, ConstantTable.GetDouble( 49620 ) );
            ResistanceRecorder.Invoke( this, V_Rd_6_up, aLc, ConstantTable.GetDouble( 49628 ) );
            ResistanceRecorder.Invoke( this, V_Rd_7, aLc, ConstantTable.GetDouble( 49636 ) );
            ResistanceRecorder.Invoke( this, V_Rd_8, aLc, ConstantTable.GetDouble( 49644 ) );
            ResistanceRecorder.Invoke( this, V_Rd_9, aLc, ConstantTable.GetDouble( 49652 ) );
            ResistanceRecorder.Invoke( this, V_Rd_10, aLc, ConstantTable.GetDouble( 49660 ) );
            ResistanceRecorder.Invoke( this, V_Rd_11, aLc, ConstantTable.GetDouble( 49668 ) );
            ResistanceRecorder.Invoke( this, V_Rd_12, aLc, ConstantTable.GetDouble( 49676 ) );
            ResistanceRecorder.Invoke( this, V_Rd_13_up, aLc, ConstantTable.GetDouble( 49684 ) );
            ResistanceRecorder.Invoke( this, V_Rd_14, aLc, ConstantTable.GetDouble( 49692 ) );

            // PlateStrength must be assigned here, before ReactionForce subtracts it two lines
            // below.
            PlateStrength = Gap;
            // When InstanceHolder0492 returns true for PatternSpacing, a ConstantTable value
            // replaces PatternSpacing as the per-row step. The same substitution recurs in the
            // second V_Rd_1 case, in TorsionFactor and in Depth.
            BoltEdgeDistance = SectionDepth - BoltPositionY - ( BoltRows - ConstantTable.GetInt( 49700 ) ) * ( InstanceHolder0492.Invoke( PatternSpacing ) ? ConstantTable.GetDouble( 49704 ) : PatternSpacing );
            // For example, PositionY 40 plus BoltPositionY 35 gives 75, before any notch value is
            // subtracted. Buckling reaches EdgeDistance, EndDistance and Depth, but the first two
            // use it only when Beam_Notches is non-null.
            Buckling = PositionY + BoltPositionY;
            ReactionForce = Length - BoltPositionX - SingletonHolder0142.Apply( BoltPattern ) - PlateStrength;
            if ( Beam_Notches != null )
            {
                Buckling -= SingletonHolder0332.Apply( Beam_Notches );
            }
            PlateWidth = NetworkMonitor.Apply( RenderProvider.Invoke( this ), ConstantTable.GetDouble( 49712 ) ) - PositionY - CountLimit.Apply( Section );
            // Operator precedence divides only the SingletonHolder0142 term here, whereas
            // ReactionForce subtracts the whole term and PlateStrength as well. DesignLoad later
            // enters V_Rd_1, MomentArm, TorsionFactor, V_Rd_7 and UltimateStrength.
            DesignLoad = Length - BoltPositionX - SingletonHolder0142.Apply( BoltPattern ) / ConstantTable.GetDouble( 49720 );

            // Each results object (Shear, Bending, Axial, Connection, Force) comes from
            // SingletonHolder014 with fLog and the SingletonHolder05 result for this, and is
            // passed to exactly one following calculation call.
            ShearResults = SingletonHolder014.Invoke( fLog, SingletonHolder05.Invoke( this ) );
            // ShearUtilization outlives V_Rd_1: the TensionCheck block divides by it and uses it
            // in its limit.
            ShearUtilization = SingletonHolder2.Invoke( SingletonHolder006.Apply( BoltPattern ), BoltArea, BoltShearArea, SessionCache.Apply( BoltPattern ), ShearResults );
            // If BoltColumns matches neither tested count, V_Rd_1 keeps its seed value from the
            // top of the method.
            if ( BoltColumns == ConstantTable.GetInt( 49728 ) )
            {
                // In the matching row case, ShearUtilization is recorded unchanged. Otherwise it
                // is multiplied by BoltCount and divided by InstanceHolder043 of a constant plus
                // the spread term.
                if ( BoltRows == ConstantTable.GetInt( 49732 ) )
                {
                    ResistanceRecorder.Invoke( this, V_Rd_1, aLc, ShearUtilization );
                }
                else
                {
                    // This spread term divides by PatternSpacing directly and, unlike the other
                    // spacing terms, has no InstanceHolder0492 substitution.
                    double spread = PowerProvider.Invoke( ConstantTable.GetDouble( 49744 ) * DesignLoad / ( BoltCount + ConstantTable.GetInt( 49752 ) ) / PatternSpacing, ConstantTable.GetDouble( 49756 ) );
                    ResistanceRecorder.Invoke( this, V_Rd_1, aLc, BoltCount * ShearUtilization / InstanceHolder043.Invoke( ConstantTable.GetDouble( 49736 ) + spread ) );
                }
            }
            else if ( BoltColumns == ConstantTable.GetInt( 49764 ) )
            {
                // The vertical and horizontal terms are summed before InstanceHolder043. The
                // horizontal term becomes a constant when InstanceHolder0492 is true for
                // PatternSpacing.
                double vertical = PowerProvider.Invoke( DesignLoad * BoltSpacing / ConstantTable.GetDouble( 49768 ) / BoltGroupInertia + ConstantTable.GetDouble( 49776 ) / ( BoltRows * BoltColumns ), ConstantTable.GetDouble( 49784 ) );
                double horizontal = InstanceHolder0492.Invoke( PatternSpacing )
                    ? ConstantTable.GetDouble( 49812 )
                    : PowerProvider.Invoke( DesignLoad * PatternSpacing / ConstantTable.GetDouble( 49792 ) / BoltGroupInertia * ( BoltRows - ConstantTable.GetInt( 49800 ) ), ConstantTable.GetDouble( 49804 ) );
                ResistanceRecorder.Invoke( this, V_Rd_1, aLc, ShearUtilization / InstanceHolder043.Invoke( vertical + horizontal ) );
            }

            BendingResults = SingletonHolder014.Invoke( fLog, SingletonHolder05.Invoke( this ) );
            // BendingMoment and AxialForce come from the same InstanceHolder1162 call with the
            // same inputs. They differ only in that BoltEdgeDistance/PatternSpacing and
            // BoltPositionX/BoltSpacing swap places between the two calls.
            BendingMoment = InstanceHolder1162.Invoke( SectionArea2, SectionThickness, SingletonHolder006.Apply( BoltPattern ), InstanceHolder1172.Apply( BoltPattern ), InstanceHolder069.Apply( BoltPattern ), BoltEdgeDistance, PatternSpacing, BoltPositionX, BoltSpacing, SingletonHolder702.Invoke( this ), BendingResults );
            AxialResults = SingletonHolder014.Invoke( fLog, SingletonHolder05.Invoke( this ) );
            AxialForce = InstanceHolder1162.Invoke( SectionArea2, SectionThickness, SingletonHolder006.Apply( BoltPattern ), InstanceHolder1172.Apply( BoltPattern ), InstanceHolder069.Apply( BoltPattern ), BoltPositionX, BoltSpacing, BoltEdgeDistance, PatternSpacing, SingletonHolder702.Invoke( this ), AxialResults );

            // MomentArm and TorsionFactor are given defaults first and keep them when BoltColumns
            // matches neither tested count. Both feed V_Rd_2_down, V_Rd_11 and the TensionCheck.
            MomentArm = ConstantTable.GetDouble( 49820 ) / BoltCount;
            TorsionFactor = ConstantTable.GetDouble( 49828 );
            if ( BoltColumns == ConstantTable.GetInt( 49836 ) )
            {
                MomentArm = ConstantTable.GetDouble( 49840 );
                if ( BoltRows == ConstantTable.GetInt( 49848 ) )
                {
                    TorsionFactor = ConstantTable.GetDouble( 49852 );
                }
                else
                {
                    // The denominator is PatternSpacing times BoltCount times (BoltCount plus a
                    // constant), so every one of these factors must be non-zero for a finite
                    // result.
                    TorsionFactor = ConstantTable.GetDouble( 49860 ) * DesignLoad / ( PatternSpacing * BoltCount * ( BoltCount + ConstantTable.GetInt( 49868 ) ) );
                }
            }
            else if ( BoltColumns == ConstantTable.GetInt( 49872 ) )
            {
                MomentArm = DesignLoad / BoltGroupInertia * BoltSpacing / ConstantTable.GetDouble( 49876 );
                TorsionFactor = DesignLoad / BoltGroupInertia * ( BoltRows - ConstantTable.GetInt( 49884 ) ) / ConstantTable.GetDouble( 49888 ) * ( InstanceHolder0492.Invoke( PatternSpacing ) ? ConstantTable.GetDouble( 49896 ) : PatternSpacing );
            }

            // bendingPart pairs MomentArm with BendingMoment, and axialPart pairs TorsionFactor
            // with AxialForce. V_Rd_2_down is a constant over InstanceHolder043 of their sum, and
            // V_Rd_11 further down repeats this shape with EdgeDistance and EndDistance.
            double bendingPart = PowerProvider.Invoke( ( ConstantTable.GetDouble( 49912 ) / BoltCount + MomentArm ) / BendingMoment, ConstantTable.GetDouble( 49920 ) );
            double axialPart = PowerProvider.Invoke( TorsionFactor / AxialForce, ConstantTable.GetDouble( 49928 ) );
            ResistanceRecorder.Invoke( this, V_Rd_2_down, aLc, ConstantTable.GetDouble( 49904 ) / InstanceHolder043.Invoke( bendingPart + axialPart ) );
            // V_Rd_2_up is recorded from the value read back for V_Rd_2_down, so this line must
            // follow the one above. V_Rd_6_up is derived the same way from V_Rd_6_down.
            ResistanceRecorder.Invoke( this, V_Rd_2_up, aLc, ResistanceFormatter.Apply( V_Rd_2_down, aLc ) );

            ResistanceRecorder.Invoke( this, V_Rd_4, aLc, SectionDepth * SectionArea2 / ConstantTable.GetDouble( 49936 ) * SectionWidth2 / InstanceHolder043.Invoke( ConstantTable.GetDouble( 49944 ) ) / PlasticFactor.Invoke( this ) );
            // Example: SectionDepth 200, BoltRows 3, BoltGage 18 and SectionArea2 10 give (200 -
            // 54) * 10 = 1460.
            ReducedMoment = ( SectionDepth - BoltRows * BoltGage ) * SectionArea2;
            ResistanceRecorder.Invoke( this, V_Rd_5, aLc, ReducedMoment * SectionThickness / InstanceHolder043.Invoke( ConstantTable.GetDouble( 49952 ) ) / SingletonHolder702.Invoke( this ) );

            // NetArea is assigned only in the two column-count cases; otherwise it keeps whatever
            // it held before this run and still enters ShearStress.
            if ( BoltColumns == ConstantTable.GetInt( 49960 ) )
            {
                NetArea = ( BoltPositionX - BoltGage / ConstantTable.GetDouble( 49964 ) ) * SectionArea2;
            }
            else if ( BoltColumns == ConstantTable.GetInt( 49972 ) )
            {
                NetArea = ( BoltSpacing + BoltPositionX - ConstantTable.GetDouble( 49976 ) * BoltGage / ConstantTable.GetDouble( 49984 ) ) * SectionArea2;
            }
            // GrossArea steps by BoltGage per row, where BoltEdgeDistance stepped by
            // PatternSpacing.
            GrossArea = ( SectionDepth - BoltPositionY - ( BoltRows - ConstantTable.GetDouble( 49992 ) ) * BoltGage ) * SectionArea2;
            ShearStress = WeldStressCalculator.Invoke( SectionThickness, SectionWidth2, NetArea, GrossArea, ConstantTable.GetInt( 50000 ) != 0, PlasticFactor.Invoke( this ), SingletonHolder702.Invoke( this ) );
            // BearingStress is seeded with a constant and recomputed only in the first column
            // case. V_Rd_6_down then combines it with ShearStress through DoubleMath.
            BearingStress = ConstantTable.GetDouble( 50004 );
            if ( BoltColumns == ConstantTable.GetInt( 50012 ) )
            {
                // Example: BoltSpacing 60, BoltGage 18 and SectionArea2 10 give (60 - 18) * 10 =
                // 420.
                EffectiveArea = ( BoltSpacing - BoltGage ) * SectionArea2;
                // YieldStrength reuses the GrossArea bracket, scaled by a constant.
                YieldStrength = ConstantTable.GetDouble( 50016 ) * ( SectionDepth - BoltPositionY - ( BoltRows - ConstantTable.GetDouble( 50024 ) ) * BoltGage ) * SectionArea2;
                BearingStress = WeldStressCalculator.Invoke( SectionThickness, SectionWidth2, EffectiveArea, YieldStrength, ConstantTable.GetInt( 50032 ) != 0, PlasticFactor.Invoke( this ), SingletonHolder702.Invoke( this ) );
            }
            ResistanceRecorder.Invoke( this, V_Rd_6_down, aLc, DoubleMath.Invoke( ShearStress, BearingStress ) );
            ResistanceRecorder.Invoke( this, V_Rd_6_up, aLc, ResistanceFormatter.Apply( V_Rd_6_down, aLc ) );

            // V_Rd_7 takes a fixed ConstantTable value when SectionDepth reaches a constant
            // multiple of DesignLoad; otherwise it divides by DesignLoad.
            if ( SectionDepth >= ConstantTable.GetDouble( 50036 ) * DesignLoad )
            {
                ResistanceRecorder.Invoke( this, V_Rd_7, aLc, ConstantTable.GetDouble( 50044 ) );
            }
            else
            {
                ResistanceRecorder.Invoke( this, V_Rd_7, aLc, ShearCapacity / DesignLoad * SectionWidth2 / PlasticFactor.Invoke( this ) );
            }

            // In the matching column case UltimateStrength is DesignLoad less BoltSpacing over a
            // constant; otherwise it equals DesignLoad. It sets PartialFactor, the branch test
            // below and the plastic term.
            UltimateStrength = BoltColumns == ConstantTable.GetInt( 50052 ) ? DesignLoad - BoltSpacing / ConstantTable.GetDouble( 50056 ) : DesignLoad;
            PartialFactor = ConstantTable.GetDouble( 50064 ) * InstanceHolder043.Invoke( UltimateStrength * SectionDepth / ConstantTable.GetDouble( 50072 ) / SectionArea2 / SectionArea2 );
            ShearLag = SingletonHolder114.Invoke( SectionWidth2, PartialFactor );
            // When this test fails, V_Rd_8 copies the value recorded for V_Rd_7, so V_Rd_7 must be
            // recorded first.
            if ( UltimateStrength > SectionArea2 / ConstantTable.GetDouble( 50080 ) )
            {
                double lateralTorsional = ShearCapacity / DesignLoad * ShearLag / ConstantTable.GetDouble( 50088 ) / SingletonHolder093.Invoke( this );
                double plastic = ShearCapacity / UltimateStrength * SectionWidth2 / PlasticFactor.Invoke( this );
                ResistanceRecorder.Invoke( this, V_Rd_8, aLc, DoubleMath.Invoke( lateralTorsional, plastic ) );
            }
            else
            {
                ResistanceRecorder.Invoke( this, V_Rd_8, aLc, ResistanceFormatter.Apply( V_Rd_7, aLc ) );
            }

            ConnectionResults = SingletonHolder014.Invoke( fLog, SingletonHolder05.Invoke( this ) );
            // EdgeDistance and EndDistance use t_w_b and f_u_w_b, and use Buckling only when
            // Beam_Notches is non-null, otherwise a constant. The two calls differ only by
            // swapping ReactionForce/BoltSpacing with that value and PatternSpacing.
            EdgeDistance = InstanceHolder1162.Invoke( t_w_b, f_u_w_b, SingletonHolder006.Apply( BoltPattern ), BoltPitch, BoltGage, Beam_Notches != null ? Buckling : ConstantTable.GetDouble( 50096 ), PatternSpacing, ReactionForce, BoltSpacing, SingletonHolder702.Invoke( this ), ConnectionResults );
            ForceResults = SingletonHolder014.Invoke( fLog, SingletonHolder05.Invoke( this ) );
            EndDistance = InstanceHolder1162.Invoke( t_w_b, f_u_w_b, SingletonHolder006.Apply( BoltPattern ), BoltPitch, BoltGage, ReactionForce, BoltSpacing, Beam_Notches != null ? Buckling : ConstantTable.GetDouble( 50104 ), PatternSpacing, SingletonHolder702.Invoke( this ), ForceResults );
            double webBendingPart = PowerProvider.Invoke( ( ConstantTable.GetDouble( 50120 ) / BoltCount + MomentArm ) / EdgeDistance, ConstantTable.GetDouble( 50128 ) );
            double webAxialPart = PowerProvider.Invoke( TorsionFactor / EndDistance, ConstantTable.GetDouble( 50136 ) );
            ResistanceRecorder.Invoke( this, V_Rd_11, aLc, ConstantTable.GetDouble( 50112 ) / InstanceHolder043.Invoke( webBendingPart + webAxialPart ) );

            // Eccentricity starts from RenderProvider's result and is replaced when notches exist.
            // It feeds V_Rd_9 directly and V_Rd_10 through Slenderness.
            Eccentricity = SingletonHolder1123.Apply( RenderProvider.Invoke( this ) );
            if ( Beam_Notches != null )
            {
                Eccentricity = InstanceHolder1212.Apply( SingletonHolder35.Invoke( this ), Beam_Notches );
            }
            ResistanceRecorder.Invoke( this, V_Rd_9, aLc, Eccentricity * f_y_w_b / InstanceHolder043.Invoke( ConstantTable.GetDouble( 50144 ) ) / PlasticFactor.Invoke( this ) );
            // Example: Eccentricity 2000, BoltRows 3, BoltGage 18 and t_w_b 8 give 2000 - 432 =
            // 1568.
            Slenderness = Eccentricity - BoltRows * BoltGage * t_w_b;
            ResistanceRecorder.Invoke( this, V_Rd_10, aLc, Slenderness * f_u_w_b / InstanceHolder043.Invoke( ConstantTable.GetDouble( 50152 ) ) / SingletonHolder702.Invoke( this ) );

            // Clearance, like NetArea, is assigned only in the two column-count cases.
            if ( BoltColumns == ConstantTable.GetInt( 50160 ) )
            {
                Clearance = t_w_b * ( ReactionForce - BoltGage / ConstantTable.GetDouble( 50164 ) );
            }
            else if ( BoltColumns == ConstantTable.GetInt( 50172 ) )
            {
                Clearance = t_w_b * ( BoltSpacing + ReactionForce - ConstantTable.GetDouble( 50176 ) * BoltGage / ConstantTable.GetDouble( 50184 ) );
            }
            // When InstanceHolder0492 is true, the row-spacing term becomes a constant; otherwise
            // it is (BoltRows minus a constant) * PatternSpacing.
            Depth = t_w_b * ( Buckling + ( InstanceHolder0492.Invoke( PatternSpacing ) ? ConstantTable.GetDouble( 50196 ) : ( BoltRows - ConstantTable.GetInt( 50192 ) ) * PatternSpacing ) - ( BoltRows - ConstantTable.GetDouble( 50204 ) ) * BoltGage );
            double tensionPart = ConstantTable.GetDouble( 50212 ) * f_u_w_b * Clearance / SingletonHolder702.Invoke( this );
            double shearPart = ConstantTable.GetDouble( 50220 ) / InstanceHolder043.Invoke( ConstantTable.GetDouble( 50228 ) ) * f_y_w_b * Depth / PlasticFactor.Invoke( this );
            // V_Rd_12 adds a term built on f_u_w_b and Clearance to a term built on f_y_w_b and
            // Depth, each with its own divisor.
            ResistanceRecorder.Invoke( this, V_Rd_12, aLc, tensionPart + shearPart );

            if ( Beam_Notches != null )
            {
                // The notch component is created with empty strings and MessagesHolder.Messages.
                // The three calls after it configure it before SingletonHolder0192 runs, and
                // V_Rd_14 is then read from it through ParentLinkReader.
                NotchedBeamComponent = VacantPlaceholder.Invoke( "", "", MessagesHolder.Messages );
                SingletonHolder772.Apply( NotchedBeamComponent, SingletonHolder35.Invoke( this ), Beam_Notches, PlateStrength );
                VideoGateway.Apply( NotchedBeamComponent, BoltPattern, ReactionForce );
                SingletonHolder1353.Apply( NotchedBeamComponent, PlasticFactor.Invoke( this ) );
                SingletonHolder0192.Apply( NotchedBeamComponent );
                ResistanceRecorder.Invoke( this, V_Rd_14, aLc, ParentLinkReader.Apply( NotchedBeamComponent ) );
            }

            // This entry order is reused by the report rows below, with V_Rd_11 before V_Rd_9, and
            // WeldCount is a position in it. V_Rd_14 is always included, so without notches its
            // seed value takes part.
            double[] resistances = DoubleArrayFactory.Create( ConstantTable.GetInt( 50236 ) );
            resistances[ConstantTable.GetInt( 50240 )] = ResistanceFormatter.Apply( V_Rd_1, aLc );
            resistances[ConstantTable.GetInt( 50244 )] = ResistanceFormatter.Apply( V_Rd_2_down, aLc );
            resistances[ConstantTable.GetInt( 50248 )] = ResistanceFormatter.Apply( V_Rd_4, aLc );
            resistances[ConstantTable.GetInt( 50252 )] = ResistanceFormatter.Apply( V_Rd_5, aLc );
            resistances[ConstantTable.GetInt( 50256 )] = ResistanceFormatter.Apply( V_Rd_6_down, aLc );
            resistances[ConstantTable.GetInt( 50260 )] = ResistanceFormatter.Apply( V_Rd_7, aLc );
            resistances[ConstantTable.GetInt( 50264 )] = ResistanceFormatter.Apply( V_Rd_8, aLc );
            resistances[ConstantTable.GetInt( 50268 )] = ResistanceFormatter.Apply( V_Rd_11, aLc );
            resistances[ConstantTable.GetInt( 50272 )] = ResistanceFormatter.Apply( V_Rd_9, aLc );
            resistances[ConstantTable.GetInt( 50276 )] = ResistanceFormatter.Apply( V_Rd_10, aLc );
            resistances[ConstantTable.GetInt( 50280 )] = ResistanceFormatter.Apply( V_Rd_12, aLc );
            resistances[ConstantTable.GetInt( 50284 )] = ResistanceFormatter.Apply( V_Rd_14, aLc );
            DictionaryWriter.Apply( CachedValues, aLc, SingletonHolder59.Invoke( resistances ) );
            double governing = ResistanceFormatter.Apply( CachedValues, aLc );
            // Array.IndexOf compares doubles exactly, returns the first match on ties, and returns
            // -1 when governing is absent. For example, a match at index 2 gives 2 plus the
            // constant.
            WeldCount = Array.IndexOf( resistances, governing ) + ConstantTable.GetInt( 50288 );

            double boltShear = ResistanceFormatter.Apply( V_Rd_1, aLc );
            double plateShear = ResistanceFormatter.Apply( V_Rd_8, aLc );
            // The flag passed is whether governing is below DoubleMath of boltShear and
            // plateShear.
            GussetCheck = InstanceHolder0012.Invoke( StringTable.Get( 42443 ), "", StringTable.Get( 61048 ), governing < DoubleMath.Invoke( boltShear, plateShear ), StringTable.Get( 61165 ), StringTable.Get( 61170 ), "" );
            if ( !NetworkLoader.Apply( GussetCheck ) )
            {
                CMessages messageList = SingletonHolder05.Invoke( this );
                int messageType = ConstantTable.GetInt( 50292 );
                EDataMsgOrigin? origin = (EDataMsgOrigin)ConstantTable.GetInt( 50296 );
                string text = InstanceHolder042.Invoke( InstanceHolder0422.Invoke( StringTable.Get( 61231 ), aLc ), LanguageText.Invoke( (CLng.EDest)ConstantTable.GetInt( 50300 ), StringTable.Get( 61248 ) ) );
                object[] args = ObjectArrayFactory.Create( ConstantTable.GetInt( 50304 ) );
                // The argument picks the key that serves as the V_Rd_1 row reference when
                // boltShear <= plateShear, otherwise the V_Rd_8 reference key.
                args[ConstantTable.GetInt( 50308 )] = LanguageText.Invoke( (CLng.EDest)ConstantTable.GetInt( 50312 ), boltShear <= plateShear ? StringTable.Get( 36864 ) : StringTable.Get( 38103 ) );
                SingletonHolder0392.Apply( messageList, InstanceHolder024.Invoke( (EMsgType)messageType, origin, null, text, args ) );
            }

            // If BoltColumns matches neither count, TensionCheck is not reassigned and the test
            // below reads whatever it already held.
            if ( BoltColumns == ConstantTable.GetInt( 50316 ) )
            {
                double limit = DoubleMath.Invoke( ShearUtilization, plateShear * TorsionFactor );
                // When EndDistance <= limit, failed comes straight from a constant. Otherwise
                // failed is set when (AxialForce > limit ? 1 : 0) equals another constant.
                bool failed = ( EndDistance <= limit
                    ? ConstantTable.GetInt( 50324 )
                    : ( ( !( AxialForce <= limit ) ? 1 : 0 ) == ConstantTable.GetInt( 50320 ) ? 1 : 0 ) ) != 0;
                TensionCheck = InstanceHolder0012.Invoke( StringTable.Get( 61285 ), "", StringTable.Get( 61296 ), failed, StringTable.Get( 61448 ), StringTable.Get( 61453 ), "" );
            }
            else if ( BoltColumns == ConstantTable.GetInt( 50328 ) )
            {
                // Example: MomentArm 3 and TorsionFactor 4 give forceSquare 25.
                double forceSquare = MomentArm * MomentArm + TorsionFactor * TorsionFactor;
                double plateSquare = plateShear * plateShear;
                // webExceeded compares against EdgeDistance and EndDistance, while plateExceeded
                // compares against BendingMoment and AxialForce. Because each is written as !(a <=
                // b), a NaN on either side makes it true.
                bool webExceeded = !( SingletonHolder0312.Invoke( ConstantTable.GetDouble( 50332 ) / ShearUtilization / ShearUtilization * forceSquare, ConstantTable.GetDouble( 50340 ) / plateSquare )
                    <= MomentArm * MomentArm / EdgeDistance / EdgeDistance + TorsionFactor * TorsionFactor / EndDistance / EndDistance );
                bool plateExceeded = !( SingletonHolder0312.Invoke( ConstantTable.GetDouble( 50348 ) / ShearUtilization / ShearUtilization * forceSquare, ConstantTable.GetDouble( 50356 ) / plateSquare )
                    <= MomentArm * MomentArm / BendingMoment / BendingMoment + TorsionFactor * TorsionFactor / AxialForce / AxialForce );
                int failed;
                if ( webExceeded && plateExceeded )
                {
                    // The limit is computed only when both comparisons exceeded; otherwise failed
                    // takes a constant.
                    double limit = DoubleMath.Invoke( ConstantTable.GetDouble( 50364 ) / InstanceHolder043.Invoke( forceSquare ) * ShearUtilization, ConstantTable.GetDouble( 50372 ) * plateShear );
                    failed = ( !( ResistanceFormatter.Apply( V_Rd_7, aLc ) <= limit ) ? 1 : 0 ) == ConstantTable.GetInt( 50380 ) ? 1 : 0;
                }
                else
                {
                    failed = ConstantTable.GetInt( 50384 );
                }
                // Unlike the other case, this call passes no 61296 text key.
                TensionCheck = CheckTextFactory.Invoke( StringTable.Get( 61285 ), "", failed != 0, StringTable.Get( 61448 ), StringTable.Get( 61453 ), "" );
            }
            if ( !NetworkLoader.Apply( TensionCheck ) )
            {
                SingletonHolder0392.Apply( SingletonHolder05.Invoke( this ), InstanceHolder024.Invoke( (EMsgType)ConstantTable.GetInt( 50388 ), (EDataMsgOrigin?)(EDataMsgOrigin)ConstantTable.GetInt( 50392 ), null, LanguageText.Invoke( (CLng.EDest)ConstantTable.GetInt( 50396 ), StringTable.Get( 61514 ) ), Array.Empty<object>() ) );
            }

            // These eight entries omit V_Rd_1, V_Rd_2_down, V_Rd_7 and V_Rd_14 from the first
            // array.
            double[] brittleResistances = DoubleArrayFactory.Create( ConstantTable.GetInt( 50400 ) );
            brittleResistances[ConstantTable.GetInt( 50404 )] = ResistanceFormatter.Apply( V_Rd_4, aLc );
            brittleResistances[ConstantTable.GetInt( 50408 )] = ResistanceFormatter.Apply( V_Rd_5, aLc );
            brittleResistances[ConstantTable.GetInt( 50412 )] = ResistanceFormatter.Apply( V_Rd_6_down, aLc );
            brittleResistances[ConstantTable.GetInt( 50416 )] = ResistanceFormatter.Apply( V_Rd_8, aLc );
            brittleResistances[ConstantTable.GetInt( 50420 )] = ResistanceFormatter.Apply( V_Rd_11, aLc );
            brittleResistances[ConstantTable.GetInt( 50424 )] = ResistanceFormatter.Apply( V_Rd_9, aLc );
            brittleResistances[ConstantTable.GetInt( 50428 )] = ResistanceFormatter.Apply( V_Rd_10, aLc );
            brittleResistances[ConstantTable.GetInt( 50432 )] = ResistanceFormatter.Apply( V_Rd_12, aLc );
            // IndexOf returns -1 when the cached governing value is not among these eight entries,
            // and the first match on ties.
            if ( Array.IndexOf( brittleResistances, ResistanceFormatter.Apply( CachedValues, aLc ) ) != ConstantTable.GetInt( 50436 ) )
            {
                // boltsGovern is whether boltShear exceeds DoubleMath of the V_Rd_2_down and
                // V_Rd_11 values.
                bool boltsGovern = boltShear > DoubleMath.Invoke( ResistanceFormatter.Apply( V_Rd_2_down, aLc ), ResistanceFormatter.Apply( V_Rd_11, aLc ) );
                CompressionCheck = InstanceHolder0012.Invoke( StringTable.Get( 61551 ), "", StringTable.Get( 61562 ), boltsGovern, StringTable.Get( 61685 ), StringTable.Get( 61690 ), "" );
                if ( !NetworkLoader.Apply( CompressionCheck ) )
                {
                    SingletonHolder0392.Apply( SingletonHolder05.Invoke( this ), InstanceHolder024.Invoke( (EMsgType)ConstantTable.GetInt( 50440 ), (EDataMsgOrigin?)(EDataMsgOrigin)ConstantTable.GetInt( 50444 ), null, LanguageText.Invoke( (CLng.EDest)ConstantTable.GetInt( 50448 ), StringTable.Get( 61751 ) ), Array.Empty<object>() ) );
                }
            }

            // V_Rd for aLc is set from the value read back from CachedValues.
            SingletonHolder068.Apply( V_Rd, aLc, ResistanceFormatter.Apply( CachedValues, aLc ) );
            CCalcRess results = SingletonHolder014.Invoke( fLog, SingletonHolder05.Invoke( this ) );
            // This header row is added before the condition, so results holds it even when no
            // detail rows follow.
            HollowPlaceholder.Apply( results, StringTable.Get( 3978 ) );
            // Detail rows are written only when SingletonHolder6 accepts CachedValues for aLc. The
            // results are stored at the end in either case.
            if ( SingletonHolder6.Apply( CachedValues, aLc ) )
            {
                double design = ResistanceFormatter.Apply( CachedValues, aLc );
                double action = SingletonHolder0702.Invoke( this, aLc );
                // The pass flag is whether (design < action, or either is NaN) as 1 or 0 equals a
                // constant.
                SingletonHolder0202.Apply( results, InstanceHolder051.Invoke( StringTable.Get( 42689 ), StringTable.Get( 2457 ), design, StringTable.Get( 42704 ), action, StringTable.Get( 2428 ), VoidFlag.Invoke( (EUnit)ConstantTable.GetInt( 50452 ) ), ( !( design >= action ) ? 1 : 0 ) == ConstantTable.GetInt( 50456 ), "", "", "" ) );
                HollowPlaceholder.Apply( results, "" );
                AddReportRow( results, 39535, 2457, design, 50460, 50464, 39544 );
                AddReportRow( results, 42711, 7521, ResistanceFormatter.Apply( V_Rd_1, aLc ), 50468, 50472, 36864 );
                AddReportRow( results, 42724, 7690, ResistanceFormatter.Apply( V_Rd_2_down, aLc ), 50476, 50480, 37177 );
                AddReportRow( results, 42896, 12971, ResistanceFormatter.Apply( V_Rd_4, aLc ), 50484, 50488, 37652 );
                AddReportRow( results, 42909, 19769, ResistanceFormatter.Apply( V_Rd_5, aLc ), 50492, 50496, 37760 );
                AddReportRow( results, 42922, 19802, ResistanceFormatter.Apply( V_Rd_6_down, aLc ), 50500, 50504, 37835 );
                AddReportRow( results, 42935, 16654, ResistanceFormatter.Apply( V_Rd_7, aLc ), 50508, 50512, 38015 );
                AddReportRow( results, 42948, 39203, ResistanceFormatter.Apply( V_Rd_8, aLc ), 50516, 50520, 38103 );
                AddReportRow( results, 42989, 17580, ResistanceFormatter.Apply( V_Rd_11, aLc ), 50524, 50528, 38261 );
                AddReportRow( results, 42961, 16839, ResistanceFormatter.Apply( V_Rd_9, aLc ), 50532, 50536, 38515 );
                AddReportRow( results, 42974, 19835, ResistanceFormatter.Apply( V_Rd_10, aLc ), 50540, 50544, 38686 );
                AddReportRow( results, 43004, 17692, ResistanceFormatter.Apply( V_Rd_12, aLc ), 50548, 50552, 38888 );
                if ( Beam_Notches != null )
                {
                    AddReportRow( results, 43034, 18113, ResistanceFormatter.Apply( V_Rd_14, aLc ), 50556, 50560, 39124 );
                }
                // EndPlateRatio is not set in this method; its row is always the last.
                AddReportRow( results, 48827, 25641, EndPlateRatio, 50564, 50568, 36517 );
            }
            CalcResultStore.Apply( SingletonHolder030.Invoke( this ), aLc, results );
        }

        /// <summary>
        /// Every key is an int: unitKey and languageKey go through ConstantTable and are cast to
        /// EUnit and CLng.EDest, while textKey, symbolKey and referenceKey go through StringTable.
        /// The trailing empty strings fill the remaining text slots of the row.
        /// </summary>
        private static void AddReportRow( CCalcRess results, int textKey, int symbolKey, double value, int unitKey, int languageKey, int referenceKey )
        {
            var unit = VoidFlag.Invoke( (EUnit)ConstantTable.GetInt( unitKey ) );
            string reference = LanguageText.Invoke( (CLng.EDest)ConstantTable.GetInt( languageKey ), StringTable.Get( referenceKey ) );
            SingletonHolder0202.Apply( results, InstanceHolder0262.Invoke( StringTable.Get( textKey ), StringTable.Get( symbolKey ), value, unit, reference, "", "" ) );
        }
    }
}
