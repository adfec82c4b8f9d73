/*
 * Computes the design compression resistance F_CPC_Rd of a contact plate. It multiplies an
 * effective area by the smaller of the plate and column yield strengths and divides by m_gamma_m0.
 * The SetData_ methods only store inputs or read section properties, and DoCalculate reads every
 * stored field, so those methods must run first. DoCalculate picks one of two ways to size the
 * effective area, depending on a test of m_t_p. DoOutput reports the stored plate inputs under the
 * Data section and the derived values under Results.
 */
using System.Collections.Generic;
using RALDATIA.DocumentOutputLib;
using static RALDATIA.Eurocode.ECModel;
using RALDATIA.Helper;
using RALDATIA.Library.Messages;
using RALDATIA.Library.Units;
using Singletons;

namespace RALDATIA.Eurocode.Components
{
	public class CContactPlateInCompression_Cpnt : ComponentBase
	{
		/// <summary>
		/// Public result read by callers. It holds its initializer constant until DoCalculate
		/// overwrites it, so reading it earlier gives that constant and not a computed resistance.
		/// </summary>
		public double F_CPC_Rd = NumericConstants.GetDouble(12364);
		/// <summary>
		/// Starts from a constant rather than zero, and DoCalculate tests this value to choose its
		/// branch. Without a call to SetData_For_BR_EP_Conn, the initializer decides the branch and
		/// m_e_s and m_a_w_3 stay zero.
		/// </summary>
		private double m_t_p = NumericConstants.GetDouble(12372);
		private double m_e_s;
		private double m_a_w_3;

		private EJointConfig2 m_JointConfig;
		private CIH_Section m_SuppSection;
		private bool m_IsColumnEncased;
		private bool m_IsBottomStiff;
		private double m_h_c;
		private double m_t_wc;
		private double m_f_yc;
		private double m_t_fc;
		private double m_b_st;

		private CIH_Section m_BeamSection;
		private double m_h_b;
		private double m_t_fb;

		private double m_b_cp;
		private double m_h_cp;
		private double m_t_cp;
		private double m_f_y_cp;

		private double m_gamma_m0;

		private double m_r_c;
		private double m_b_c;
		private double m_h_eff;
		private double m_b_eff;
		private double m_A_eff;

		public CContactPlateInCompression_Cpnt(string aName, string aCaption, CMessages aMessages)
			: base(aName, aCaption, aMessages)
		{
		}

		public void SetData_For_BR_EP_Conn(double t_p, double e_s, double a_w_3)
		{
			m_t_p = t_p;
			m_e_s = e_s;
			m_a_w_3 = a_w_3;
		}

		/// <summary>
		/// Section properties are read once, at call time. The column yield strength comes from a
		/// different accessor for Internal joints than for any other configuration, and the same
		/// config is stored for DoCalculate's branch.
		/// </summary>
		public void SetData_SuppMember_IH(CIH_Section aIH_Section, bool aIsColumnEncased, bool aIsBottomStiff, double b_st, EJointConfig2 aJointConfig)
		{
			m_SuppSection = aIH_Section;
			m_h_c = SingletonHolder0992.Invoke(m_SuppSection);
			m_t_wc = SingletonHolder1012.Invoke(m_SuppSection);
			m_t_fc = SingletonHolder0322.Invoke(m_SuppSection);
			m_r_c = SingletonHolder128.Invoke(m_SuppSection);
			m_f_yc = ((aJointConfig == EJointConfig2.Internal) ? ServiceHolder54.Invoke(m_SuppSection) : Marker01.Invoke(m_SuppSection));
			m_b_st = b_st;
			m_JointConfig = aJointConfig;
			m_IsColumnEncased = aIsColumnEncased;
			m_IsBottomStiff = aIsBottomStiff;
		}

		/// <summary>
		/// Only the beam depth and flange thickness are copied out, so later changes to the section
		/// object are not seen unless this is called again.
		/// </summary>
		public void SetData_Beam_IH(CIH_Section aIH_Section)
		{
			m_BeamSection = aIH_Section;
			m_h_b = SingletonHolder0992.Invoke(m_BeamSection);
			m_t_fb = SingletonHolder0322.Invoke(m_BeamSection);
		}

		public void SetData_ContactPlate(double b_cp, double h_cp, double t_cp, double f_y_cp)
		{
			m_b_cp = b_cp;
			m_h_cp = h_cp;
			m_t_cp = t_cp;
			m_f_y_cp = f_y_cp;
		}

		public void SetData_SafetyFactors(double gamma_m0)
		{
			m_gamma_m0 = gamma_m0;
		}

		public override void DoCalculate(List<Message> messages, CMessages globalCMessages, bool isFirst = false, bool isReverse = false)
		{
			if (ServiceHolder15.Invoke(m_t_p))
			{
				if (m_JointConfig == EJointConfig2.Internal)
				{
					// For Internal joints, an encased column takes m_h_c directly. Otherwise a
					// spread width is built from the web thickness plus multiples of b_st and t_fc
					// (bottom stiffener) or of r_c + t_fc (no stiffener). That width is passed
					// together with m_h_c to SingletonHolder0012.Max.
					m_b_c = (m_IsColumnEncased ? m_h_c : (m_IsBottomStiff ? SingletonHolder0012.Max(m_t_wc + NumericConstants.GetDouble(12252) * m_b_st + NumericConstants.GetDouble(12260) * m_t_fc, m_h_c) : SingletonHolder0012.Max(m_t_wc + NumericConstants.GetDouble(12244) * (m_r_c + m_t_fc), m_h_c)));
				}
				else
				{
					// Any joint configuration other than Internal uses a fixed constant width
					// instead of column dimensions.
					m_b_c = NumericConstants.GetDouble(12268);
				}
				// Three candidate widths are placed at constant indices: the column width m_b_c,
				// the beam depth widened by a multiple of the plate thickness, and the plate
				// width. InstanceHolder054 turns the array into m_b_eff.
				double[] widths = DoubleArrayFactory.CreateArray(NumericConstants.GetInt(12276));
				widths[NumericConstants.GetInt(12280)] = m_b_c;
				widths[NumericConstants.GetInt(12284)] = m_h_b + NumericConstants.GetDouble(12288) * m_t_cp;
				widths[NumericConstants.GetInt(12296)] = m_b_cp;
				m_b_eff = InstanceHolder054.Invoke(widths);
				m_h_eff = SingletonHolder0012.Max(m_t_fb + m_t_cp, m_h_cp);
			}
			else
			{
				// The height is the beam flange thickness plus two parts, one per side. Each part
				// compares a plate distance (m_e_s, or the remainder m_h_cp - m_e_s - m_t_fb) with
				// m_a_w_3 scaled by InstanceHolder141 of a constant, plus m_t_p and m_t_cp. The
				// remainder is negative when m_e_s + m_t_fb exceeds m_h_cp.
				m_h_eff = m_t_fb + SingletonHolder0012.Max(m_e_s, InstanceHolder141.Invoke(NumericConstants.GetDouble(12300)) * m_a_w_3 + m_t_p + m_t_cp) + SingletonHolder0012.Max(m_h_cp - m_e_s - m_t_fb, InstanceHolder141.Invoke(NumericConstants.GetDouble(12308)) * m_a_w_3 + m_t_p + m_t_cp);
				m_b_eff = SingletonHolder002.Min(m_b_cp, m_h_b);
			}
			// Both branches feed this product. For example, h_eff 20 and b_eff 200 give A_eff
			// 4000; with yield strengths 275 and 235 and gamma_m0 1.0, the next line gives 4000 *
			// 235 = 940000.
			m_A_eff = m_h_eff * m_b_eff;
			// The smaller of the plate and column yield strengths is used, and dividing by
			// m_gamma_m0 means a zero safety factor yields an infinite or undefined result.
			F_CPC_Rd = m_A_eff * SingletonHolder002.Min(m_f_y_cp, m_f_yc) / m_gamma_m0;
		}

		/// <summary>
		/// Writes the four contact plate inputs for the Data section and the four derived values
		/// for Results; any other section writes nothing. Results shows whatever the last
		/// DoCalculate stored.
		/// </summary>
		protected override void DoOutput(IDocumentOutput aOutput, EOutputSection aOutputSection)
		{
			if (aOutputSection == EOutputSection.Data)
			{
				InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(StringTable.GetChar(31093), m_h_cp, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12320)), StringTable.GetChar(31122), ""));
				InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(StringTable.GetChar(31217), m_b_cp, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12324)), StringTable.GetChar(31246), ""));
				InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(StringTable.GetChar(31339), m_t_cp, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12328)), StringTable.GetChar(31368), ""));
				InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(StringTable.GetChar(31469), m_f_y_cp, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12332)), StringTable.GetChar(31502), ""));
				return;
			}
			if (aOutputSection != EOutputSection.Loading && aOutputSection == EOutputSection.Results)
			{
				InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(StringTable.GetChar(31611), m_h_eff, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12344)), StringTable.GetChar(31642), ""));
				InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(StringTable.GetChar(31731), m_b_eff, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12348)), StringTable.GetChar(31762), ""));
				InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(StringTable.GetChar(31849), m_A_eff, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12352)), StringTable.GetChar(31880), StringTable.GetChar(31965)));
				// Unlike the three lines before it, the resistance line is passed to
				// InstanceHolder010 with a flag taken from a constant.
				InstanceHolder010.Invoke(InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(StringTable.GetChar(18594), F_CPC_Rd, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12356)), StringTable.GetChar(30998), "")), NumericConstants.GetInt(12360) != 0);
			}
		}
	}
}
