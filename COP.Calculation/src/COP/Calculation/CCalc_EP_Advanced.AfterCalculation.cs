/*
 * Post-processes an end-plate joint calculation once per integer key drawn from an enumerator
 * built from the calculation itself, writing each key's entry into result collections: the scaled
 * M_j_N_Rd and AxialForceResistances values, the S_j_ini, S_j and S_j_pl stiffnesses, and the
 * object from BuildResults. For each key it then compares up to four design moments against
 * aggregates of values read from the joint, and adds a message when the flag those checks leave
 * behind is false. The static helpers below follow one pattern: cap a derived value with a limit
 * from a separate helper, or combine two stiffnesses through their reciprocals. The enumerator is
 * released in a finally block, and a finishing call runs once after the loop.
 */
using System.Collections.Generic;

using RALDATIA.Library.Messages;

using RALDATIA.Eurocode;

using App.Joints;

namespace COP.Calculation
{
  using RALDATIA.Eurocode.Components;
  using static RALDATIA.Eurocode.EN1993_1_8;

  /// <summary>
  /// Advanced calculation of a moment end-plate joint.
  /// </summary>
  public partial class CCalc_EP_Advanced : CCalc_EPJoint
  {
    #region Methods

    #region Events

    /// <summary>
    /// Every write inside the loop is keyed by the current ndm, so one key's values never touch
    /// another's. Inside one iteration the order matters: S_j_ini is written before the S_j and
    /// S_j_pl steps read it back for the same key.
    /// </summary>
    protected override void DoAfterCalculation()
    {
      // The keys come from the object returned by SingletonHolder1322 for this calculation. The
      // message step below uses that same object to look up the key's label.
      IEnumerator<int> enumerator = SingletonHolder392.cdd73245577fa7442e81be98d597f420d(
        InputBuilder.cdd73245577fa7442e81be98d597f420d(
          SingletonHolder1322.c283b5baba80840766773ca39747f4854(this)));
      try
      {
        while (NetworkCache.cdd73245577fa7442e81be98d597f420d(enumerator))
        {
          int ndm = InstanceHolder0192.cdd73245577fa7442e81be98d597f420d(enumerator);

          // The collection is created lazily and kept in the field, so entries added for earlier
          // keys, or by earlier runs on the same instance, stay in place.
          if (this.lambda_MN_JointConfig == null)
            this.lambda_MN_JointConfig = SingletonHolder0222.c283b5baba80840766773ca39747f4854();

          // An entry is added only when the key is missing, by copying that key's value from the
          // SingletonHolder1372 source. An entry that already exists is left as it is.
          if (!SingletonHolder6.cdd73245577fa7442e81be98d597f420d(this.lambda_MN_JointConfig, ndm))
            SingletonHolder068.cdd73245577fa7442e81be98d597f420d(this.lambda_MN_JointConfig, ndm,
              ResistanceFormatter.cdd73245577fa7442e81be98d597f420d(
                SingletonHolder1372.c283b5baba80840766773ca39747f4854(this),
                ndm));

          // When the joint configuration, read as an int, equals the table entry, a table constant
          // replaces the ratio. Otherwise the factor is the lambda entry divided by the
          // SingletonHolder1372 entry for the same key. If the lambda entry was just copied in the
          // step above, the ratio is 1 for a nonzero value, so a bearing value of 200 stays 200. A
          // zero source value gives NaN rather than an exception.
          SingletonHolder068.cdd73245577fa7442e81be98d597f420d(this.M_j_N_Rd, ndm,
            ((int)InstanceHolder0742.c283b5baba80840766773ca39747f4854(this)
            == ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(59864)
            ? ConstantTable.c3104266abb744d75f7cc0677a909f23d(59868)
            : ResistanceFormatter.cdd73245577fa7442e81be98d597f420d(this.lambda_MN_JointConfig, ndm)
            / ResistanceFormatter.cdd73245577fa7442e81be98d597f420d(
              SingletonHolder1372.c283b5baba80840766773ca39747f4854(this),
              ndm)
            ) * ResistanceFormatter.cdd73245577fa7442e81be98d597f420d(this.BoltForcesBearing, ndm));

          // Same ratio scheme as M_j_N_Rd, but applied to ResistanceForces. Its configuration test
          // reads its own table entry, so the two branch choices are independent.
          SingletonHolder068.cdd73245577fa7442e81be98d597f420d(this.AxialForceResistances, ndm,
            ((int)InstanceHolder0742.c283b5baba80840766773ca39747f4854(this)
            == ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(59876)
            ? ConstantTable.c3104266abb744d75f7cc0677a909f23d(59880)
            : ResistanceFormatter.cdd73245577fa7442e81be98d597f420d(this.lambda_MN_JointConfig, ndm)
            / ResistanceFormatter.cdd73245577fa7442e81be98d597f420d(
              SingletonHolder1372.c283b5baba80840766773ca39747f4854(this),
              ndm)) * ResistanceFormatter.cdd73245577fa7442e81be98d597f420d(this.ResistanceForces, ndm));

          // Copies this key's value from the ResistanceSourceReader source into the collection
          // returned by SingletonHolder0972.
          SingletonHolder068.cdd73245577fa7442e81be98d597f420d(
            SingletonHolder0972.c283b5baba80840766773ca39747f4854(this),
            ndm,
            ResistanceFormatter.cdd73245577fa7442e81be98d597f420d(
              ResistanceSourceReader.c283b5baba80840766773ca39747f4854(this),
              ndm));

          // For the Endplate configuration, the looked-up stiffness is combined with this key's
          // SpIni value through CombineStiffnessInSeries. Other configurations store the looked-up
          // value alone.
          if (InstanceHolder0742.c283b5baba80840766773ca39747f4854(this) == EJointConfig2.Endplate)
          {
            SingletonHolder068.cdd73245577fa7442e81be98d597f420d(this.S_j_ini, ndm,
              CombineStiffnessInSeries(
                SingletonHolder38.cdd73245577fa7442e81be98d597f420d(
                  StiffnessLookup.cdd73245577fa7442e81be98d597f420d(
                    InstanceHolder0322.c283b5baba80840766773ca39747f4854(this), ndm)),
                ResistanceFormatter.cdd73245577fa7442e81be98d597f420d(this.SpIni, ndm)));
          }
          else
          {
            SingletonHolder068.cdd73245577fa7442e81be98d597f420d(this.S_j_ini, ndm,
              SingletonHolder38.cdd73245577fa7442e81be98d597f420d(
                StiffnessLookup.cdd73245577fa7442e81be98d597f420d(
                  InstanceHolder0322.c283b5baba80840766773ca39747f4854(this), ndm)));
          }

          // The design-method test is checked first, so it decides the divisor whatever the
          // configuration is. The Endplate test only picks between the two remaining entries.
          double stiffnessDivisor =
            SingletonHolder0132.c283b5baba80840766773ca39747f4854(this)
            == EJointDesignMethod.Incredible_code__to_removed
            ? ConstantTable.c3104266abb744d75f7cc0677a909f23d(59904)
            : InstanceHolder0742.c283b5baba80840766773ca39747f4854(this) == EJointConfig2.Endplate
            ? ConstantTable.c3104266abb744d75f7cc0677a909f23d(59896)
            : ConstantTable.c3104266abb744d75f7cc0677a909f23d(59888);

          // Divides the S_j_ini value just stored for this key. A zero divisor gives infinity or
          // NaN under double arithmetic, not an exception.
          SingletonHolder068.cdd73245577fa7442e81be98d597f420d(this.S_j, ndm,
            ResistanceFormatter.cdd73245577fa7442e81be98d597f420d(this.S_j_ini, ndm) / stiffnessDivisor);

          // Both of the first two arguments come from the same expression on the same key, and the
          // third is the freshly written S_j_ini value.
          SingletonHolder068.cdd73245577fa7442e81be98d597f420d(this.S_j_pl, ndm,
            SingletonHolder0262.c283b5baba80840766773ca39747f4854(
              SingletonHolder0832.cdd73245577fa7442e81be98d597f420d(
                InstanceHolder0042.cdd73245577fa7442e81be98d597f420d(
                  InstanceHolder0972.c283b5baba80840766773ca39747f4854(this), ndm)),
              SingletonHolder0832.cdd73245577fa7442e81be98d597f420d(
                InstanceHolder0042.cdd73245577fa7442e81be98d597f420d(
                  InstanceHolder0972.c283b5baba80840766773ca39747f4854(this), ndm)),
              ResistanceFormatter.cdd73245577fa7442e81be98d597f420d(this.S_j_ini, ndm)));

          // Runs after every per-key value above has been written, so BuildResults sees this key's
          // updated collections.
          SingletonHolder40.cdd73245577fa7442e81be98d597f420d(
            SingletonHolder030.c283b5baba80840766773ca39747f4854(this),
            ndm,
            this.BuildResults(ndm));
          // The flag starts from one table entry. Each check below can only reassign it from
          // another entry, and its final value decides whether a message is added.
          bool test = ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(59912) != 0;

          // Positive-moment check. Three slots of a fresh array are filled, and a slot falls back
          // to a table constant when its haunch condition is false. The SingletonHolder59
          // aggregate of that array is then compared with M_j_Rd_plus.
          double M_j_Rd_plus = ResistanceFormatter.cdd73245577fa7442e81be98d597f420d(
            SingletonHolder742.c283b5baba80840766773ca39747f4854(this), ndm);
          double[] M_j_Rd_plus2 = DoubleArrayFactory.Create(ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(59916));
          M_j_Rd_plus2[ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(59920)] =
            JointLengthReader.c283b5baba80840766773ca39747f4854(this);
          M_j_Rd_plus2[ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(59924)] = this.Is_LowerHaunch__1
            ? CurrentRatioReader.c283b5baba80840766773ca39747f4854(this)
            : ConstantTable.c3104266abb744d75f7cc0677a909f23d(59928);
          M_j_Rd_plus2[ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(59936)] =
            SingletonHolder016.c283b5baba80840766773ca39747f4854(this)
            ? this.a_f_UpperHaunch__1
            : ConstantTable.c3104266abb744d75f7cc0677a909f23d(59940);

          if (M_j_Rd_plus > SingletonHolder59.c283b5baba80840766773ca39747f4854(M_j_Rd_plus2))
          {
            test = ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(59948) != 0;
          }

          // Negative-moment check on the same pattern. Here the second slot also counts a lower
          // gusset, and the third slot also counts an upper gusset, using the web value
          // a_w_UpperHaunch__1.
          double M_j_Rd_minus = ResistanceFormatter.cdd73245577fa7442e81be98d597f420d(
            EventHolder.c283b5baba80840766773ca39747f4854(this), ndm);
          double[] M_j_Rd_minus2 = DoubleArrayFactory.Create(ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(59952));
          M_j_Rd_minus2[ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(59956)] =
            SingletonHolder0792.c283b5baba80840766773ca39747f4854(this);
          M_j_Rd_minus2[ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(59960)] =
            (this.Is_LowerHaunch__1 || this.Is_LowerGusset__1)
            ? SingletonHolder081.c283b5baba80840766773ca39747f4854(this)
            : ConstantTable.c3104266abb744d75f7cc0677a909f23d(59964);
          M_j_Rd_minus2[ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(59972)] =
            SingletonHolder016.c283b5baba80840766773ca39747f4854(this) || this.Is_UpperGusset__1
            ? this.a_w_UpperHaunch__1
            : ConstantTable.c3104266abb744d75f7cc0677a909f23d(59976);

          if (M_j_Rd_minus > SingletonHolder59.c283b5baba80840766773ca39747f4854(M_j_Rd_minus2))
          {
            test = ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(59984) != 0;
          }

          // The compression and tension checks run for only one joint configuration. It is matched
          // as an int against a table entry, not against a named enum value.
          if ((int)InstanceHolder0742.c283b5baba80840766773ca39747f4854(this)
            == ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(59988))
          {
            // Uses the __2 haunch and gusset fields, and the compression check takes the flange
            // values a_f_*.
            double M_j_Rd_compression = ResistanceFormatter.cdd73245577fa7442e81be98d597f420d(
              SingletonHolder202.c283b5baba80840766773ca39747f4854(this), ndm);
            double[] M_j_Rd_compression2 = DoubleArrayFactory.Create(ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(59992));
            M_j_Rd_compression2[ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(59996)] =
              RenderHolder.c283b5baba80840766773ca39747f4854(this);
            M_j_Rd_compression2[ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(60000)] = this.Is_LowerHaunch__2
              ? this.a_f_LowerHaunch__2
              : ConstantTable.c3104266abb744d75f7cc0677a909f23d(60004);
            M_j_Rd_compression2[ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(60012)] = this.Is_UpperHaunch__2
              ? this.a_f_UpperHaunch__2
              : ConstantTable.c3104266abb744d75f7cc0677a909f23d(60016);

            if (M_j_Rd_compression > SingletonHolder59.c283b5baba80840766773ca39747f4854(M_j_Rd_compression2))
            {
              test = ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(60024) != 0;
            }

            // The tension check takes the web values a_w_* and treats a gusset like a haunch in
            // the same slot.
            double M_j_Rd_tension = ResistanceFormatter.cdd73245577fa7442e81be98d597f420d(
              InstanceHolder0962.c283b5baba80840766773ca39747f4854(this), ndm);
            double[] M_j_Rd_tension2 = DoubleArrayFactory.Create(ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(60028));
            M_j_Rd_tension2[ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(60032)] =
              LeftJointReader.c283b5baba80840766773ca39747f4854(this);
            M_j_Rd_tension2[ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(60036)] =
              this.Is_LowerHaunch__2 || this.Is_LowerGusset__2
              ? this.a_w_LowerHaunch__2
              : ConstantTable.c3104266abb744d75f7cc0677a909f23d(60040);
            M_j_Rd_tension2[ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(60048)] =
              this.Is_UpperHaunch__2 || this.Is_UpperGusset__2
              ? this.a_w_UpperHaunch__2
              : ConstantTable.c3104266abb744d75f7cc0677a909f23d(60052);

            if (M_j_Rd_tension > SingletonHolder59.c283b5baba80840766773ca39747f4854(M_j_Rd_tension2))
            {
              test = ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(60060) != 0;
            }
          }

          // When the flag is false, one message is added to the calculation's message list. Its
          // single argument is a heading built from this key's label, placed between two copies of
          // the same string-table text.
          if (!test)
          {
            CMessages messages = SingletonHolder05.c283b5baba80840766773ca39747f4854(this);
            int msgType = ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(60064);
            EDataMsgOrigin? origin = (EDataMsgOrigin)ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(60068);
            string text = StringTable.ccb0c353500998e9e00fa4d34181c3bc1(67903);
            object[] args = ObjectArrayFactory.Create(ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(60072));
            args[ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(60076)] =
              HeadingTextBuilder.c283b5baba80840766773ca39747f4854(
                StringTable.ccb0c353500998e9e00fa4d34181c3bc1(688),
                InstanceHolder074.cdd73245577fa7442e81be98d597f420d(
                  InstanceHolder073.cdd73245577fa7442e81be98d597f420d(
                    SingletonHolder1322.c283b5baba80840766773ca39747f4854(this), ndm)),
                StringTable.ccb0c353500998e9e00fa4d34181c3bc1(688));
            SingletonHolder0392.cdd73245577fa7442e81be98d597f420d(messages,
              InstanceHolder024.c283b5baba80840766773ca39747f4854(
                (EMsgType)msgType,
                origin,
                null,
                text,
                args));
          }
        }
      }
      finally
      {
        // The null check guards the release call. Being in finally, the release also runs when an
        // exception leaves the loop.
        if (enumerator != null)
        {
          SingletonHolder103.cdd73245577fa7442e81be98d597f420d(enumerator);
        }
      }

      // Called once, after all keys are processed. It is skipped when the loop throws, because it
      // sits after the try block rather than inside it.
      CalculationFinisher.c283b5baba80840766773ca39747f4854(this);
    }
		#endregion

		#region Methods

		/// <summary>
		/// The result starts from a table constant. The candidate value is width times yield
		/// strength over gammaM0, scaled by a helper applied to a weighted sum of
		/// (thickness/lengthFactor)² and interactionRatio².
		/// </summary>
		private static double ComputeFlangeComponentResistance(double thickness, double webThickness, double gammaM0, double limitFactor, double lengthFactor, double interactionRatio, double effectiveWidth, double reductionFactor, double yieldStrength)
		{
			double result = ConstantTable.c3104266abb744d75f7cc0677a909f23d(59756);
			// The limit helper receives the arguments in its own order (width, web thickness,
			// gammaM0, reduction factor, yield strength, limit factor), which differs from this
			// method's parameter order.
			double a = InstanceHolder025.c283b5baba80840766773ca39747f4854(effectiveWidth, webThickness, gammaM0, reductionFactor, yieldStrength, limitFactor);
			double num = effectiveWidth * yieldStrength / gammaM0 * InstanceHolder043.c283b5baba80840766773ca39747f4854(ConstantTable.c3104266abb744d75f7cc0677a909f23d(59764) * thickness * thickness / lengthFactor / lengthFactor + ConstantTable.c3104266abb744d75f7cc0677a909f23d(59772) * interactionRatio * interactionRatio);
			// A candidate above the limit is replaced by the limit. Otherwise the starting
			// constant and the candidate are passed together to SingletonHolder0312, which
			// produces the result.
			if (num > a)
			{
				result = a;
			}
			else
			{
				result = SingletonHolder0312.c283b5baba80840766773ca39747f4854(result, num);
			}
			return result;
		}

		/// <summary>
		/// Same cap-or-combine flow as the flange case. The candidate here is width × yield
		/// strength × thickness, divided by (gammaM0 over a helper of a constant), divided by
		/// lengthFactor. A lengthFactor of zero gives infinity or NaN, not an exception.
		/// </summary>
		private static double ComputeShearComponentResistance(double limitFactor, double webThickness, double gammaM0, double lengthFactor, double thickness, double effectiveWidth, double reductionFactor, double yieldStrength)
		{
			double result = ConstantTable.c3104266abb744d75f7cc0677a909f23d(59780);
			double a = InstanceHolder025.c283b5baba80840766773ca39747f4854(effectiveWidth, webThickness, gammaM0, reductionFactor, yieldStrength, limitFactor);
			double num = effectiveWidth * yieldStrength * thickness / (gammaM0 / InstanceHolder043.c283b5baba80840766773ca39747f4854(ConstantTable.c3104266abb744d75f7cc0677a909f23d(59788))) / lengthFactor;
			if (num > a)
			{
				result = a;
			}
			else
			{
				result = SingletonHolder0312.c283b5baba80840766773ca39747f4854(result, num);
			}
			return result;
		}

		/// <summary>
		/// Same flow again, but the limit comes from VoidBeacon instead of InstanceHolder025. The
		/// candidate is a helper of a constant times width × yield strength × thickness / gammaM0 /
		/// lengthFactor.
		/// </summary>
		private static double ComputeCompressionComponentResistance(double limitFactor, double webThickness, double gammaM0, double lengthFactor, double thickness, double effectiveWidth, double reductionFactor, double yieldStrength)
		{
			double result = ConstantTable.c3104266abb744d75f7cc0677a909f23d(59796);
			double a = VoidBeacon.c283b5baba80840766773ca39747f4854(effectiveWidth, webThickness, gammaM0, reductionFactor, yieldStrength, limitFactor);
			double num = InstanceHolder043.c283b5baba80840766773ca39747f4854(ConstantTable.c3104266abb744d75f7cc0677a909f23d(59804)) * effectiveWidth * yieldStrength * thickness / gammaM0 / lengthFactor;
			if (num > a)
			{
				result = a;
			}
			else
			{
				result = SingletonHolder0312.c283b5baba80840766773ca39747f4854(result, num);
			}
			return result;
		}
		
		/// <summary>
		/// Builds the shear or compression candidate and its limit with the same expression shapes
		/// as the two methods above, chosen by isShear. It then returns the SingletonHolder59
		/// aggregate of both values instead of applying the cap-or-combine branch.
		/// </summary>
		private static double ComputeTotalComponentResistance(double limitFactor, double webThickness, double gammaM0, double lengthFactor, double plateThickness, double effectiveWidth, double reductionFactor, double yieldStrength, bool isShear)
		{
			double a;
			double b;
			if (isShear)
			{
				b = InstanceHolder025.c283b5baba80840766773ca39747f4854(effectiveWidth, webThickness, gammaM0, reductionFactor, yieldStrength, limitFactor);
				a = effectiveWidth * yieldStrength * plateThickness / (gammaM0 / InstanceHolder043.c283b5baba80840766773ca39747f4854(ConstantTable.c3104266abb744d75f7cc0677a909f23d(59812))) / lengthFactor;
			}
			else
			{
				b = VoidBeacon.c283b5baba80840766773ca39747f4854(effectiveWidth, webThickness, gammaM0, reductionFactor, yieldStrength, limitFactor);
				a = InstanceHolder043.c283b5baba80840766773ca39747f4854(ConstantTable.c3104266abb744d75f7cc0677a909f23d(59820)) * effectiveWidth * yieldStrength * plateThickness / gammaM0 / lengthFactor;
			}
			double[] array = DoubleArrayFactory.Create(ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(59828));
			array[ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(59832)] = a;
			array[ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(59836)] = b;
			return SingletonHolder59.c283b5baba80840766773ca39747f4854(array);
		}

		/// <summary>
		/// Returns a constant divided by the sum of each stiffness's reciprocal, each reciprocal
		/// weighted by its own table constant. A zero stiffness makes its term infinite or NaN
		/// under double arithmetic rather than throwing.
		/// </summary>
		private static double CombineStiffnessInSeries(double k1, double k2)
		{
			double num = ConstantTable.c3104266abb744d75f7cc0677a909f23d(59840);
			return num / (ConstantTable.c3104266abb744d75f7cc0677a909f23d(59848) / k1 + ConstantTable.c3104266abb744d75f7cc0677a909f23d(59856) / k2);
		}
    #endregion

    #endregion
  }
}
