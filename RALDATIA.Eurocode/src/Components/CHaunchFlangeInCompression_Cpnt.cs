/*
 * Computes the compression resistance of a haunch flange. The flange width is capped by a
 * slenderness limit, and the resulting capacity is scaled by a factor derived from the haunch
 * height-to-length ratio. SetData_Geometry and SetData_SafetyFactors must run before DoCalculate,
 * which hands the scaled value to SingletonHolder0452 with this instance. DoOutput reads the
 * resistance back through SingletonHolder0662 rather than from a field.
 */
using System.Collections.Generic;
using RALDATIA.DocumentOutputLib;
using RALDATIA.Helper;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;
using RALDATIA.Library.Units;
using Singletons;

namespace RALDATIA.Eurocode.Components
{
	public class CHaunchFlangeInCompression_Cpnt : ComponentBase, ICompressionComponent
	{
		private double m_L;
		private double m_b;
		private double m_h;
		private double m_t_f;
		private double m_t_w;
		private double m_f_y;
		private double m_f_u;
		private double m_gamma_m0;

		private double m_epsilon;
		private double m_b_lim;
		private double m_b_eff;
		private double m_ratio;
		private double m_F_0;

		/// <summary>
		/// Read-only to outside code. It returns the m_F_Rd initializer constant until something in
		/// this class assigns it.
		/// </summary>
		public double F_Rd
		{
			get
			{
				return m_F_Rd;
			}
			private set
			{
				m_F_Rd = value;
			}
		}

		private double m_F_Rd = NumericConstants.GetDouble(12448);

		/// <summary>
		/// Public and writable, and returned unchanged by k_ini. It keeps its initializer constant
		/// unless a caller assigns it, since DoCalculate never touches it.
		/// </summary>
		public double k_20 = NumericConstants.GetDouble(12456);

		public double k_ini
		{
			get
			{
				return k_20;
			}
		}

		public CHaunchFlangeInCompression_Cpnt(string aName, string aCaption, CMessages aMessages)
			: base(aName, aCaption, aMessages)
		{
		}

		public void SetData_Geometry(double L, double b, double h, double t_f, double t_w, double f_y, double f_u)
		{
			m_L = L;
			m_b = b;
			m_h = h;
			m_t_f = t_f;
			m_t_w = t_w;
			m_f_y = f_y;
			m_f_u = f_u;
		}

		public void SetData_SafetyFactors(double gamma_m0)
		{
			m_gamma_m0 = gamma_m0;
		}

		public override void DoCalculate(List<Message> messages, CMessages globalCMessages, bool isFirst = false, bool isReverse = false)
		{
			// m_f_y is the divisor here, so a zero yield strength gives an infinite quotient
			// before InstanceHolder141 is applied.
			m_epsilon = InstanceHolder141.Invoke(NumericConstants.GetDouble(12380) / m_f_y);
			// The limit grows linearly with both epsilon and the flange thickness.
			m_b_lim = NumericConstants.GetDouble(12388) * m_epsilon * m_t_f;
			// b_eff is the smaller of the actual width and the slenderness limit, so it is never
			// above m_b_lim.
			m_b_eff = SingletonHolder002.Min(m_b, m_b_lim);
			// For example, b_eff 150, t_f 10, f_y 275 and gamma_m0 1.0 give F_0 = 412500. A zero
			// gamma_m0 makes F_0 infinite or NaN.
			m_F_0 = m_b_eff * m_t_f * m_f_y / m_gamma_m0;
			// A zero m_L makes h/L infinite, or NaN when m_h is also zero, before
			// InstanceHolder091 sees it.
			m_ratio = InstanceHolder091.Invoke(m_h / m_L);
			// The product of F_0 and the ratio factor is handed to SingletonHolder0452 together
			// with this instance instead of being assigned to F_Rd here.
			SingletonHolder0452.Invoke(this, m_F_0 * SingletonHolder1142.Invoke(m_ratio));
		}

		/// <summary>
		/// The Data section prints a caption and five of the seven geometry inputs. Results prints
		/// a message block, epsilon, b_eff and the resistance, and any other section writes
		/// nothing.
		/// </summary>
		protected override void DoOutput(IDocumentOutput aOutput, EOutputSection aOutputSection)
		{
			if (aOutputSection == EOutputSection.Data)
			{
				Marker17.Invoke(aOutput, SingletonHolder0612.GetText((CLng.EDest)NumericConstants.GetInt(12400), StringTable.GetChar(32068)));
				InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(StringTable.GetChar(32123), m_L, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12404)), StringTable.GetChar(32126), ""));
				InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(StringTable.GetChar(32197), m_b, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12408)), StringTable.GetChar(32200), ""));
				InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(StringTable.GetChar(32271), m_h, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12412)), StringTable.GetChar(32274), ""));
				InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(StringTable.GetChar(32345), m_t_f, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12416)), StringTable.GetChar(32372), ""));
				InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(StringTable.GetChar(32447), m_f_y, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12420)), StringTable.GetChar(32474), ""));
				return;
			}
			if (aOutputSection != EOutputSection.Loading && aOutputSection == EOutputSection.Results)
			{
				InstanceHolder129.Invoke(CoP2Messages, aOutput, StringTable.GetChar(17846));
				InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(StringTable.GetChar(6041), m_epsilon, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12432)), StringTable.GetChar(32549), ""));
				InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(StringTable.GetChar(31731), m_b_eff, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12436)), StringTable.GetChar(32632), StringTable.GetChar(32711)));
				// The printed resistance is fetched through SingletonHolder0662 with this
				// instance, and the line is passed to InstanceHolder010 with a flag taken from a
				// constant.
				InstanceHolder010.Invoke(InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(StringTable.GetChar(18594), SingletonHolder0662.Invoke(this), ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12440)), StringTable.GetChar(32736), "")), NumericConstants.GetInt(12444) != 0);
			}
		}
	}
}
