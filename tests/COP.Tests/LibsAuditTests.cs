using System.IO;
using System.Linq;
using System.Text;
using RALDATIA.Database;
using RALDATIA.ModelBase;
using Xunit;

namespace COP.Tests
{
    public class LibsAuditTests
    {
        // Catalogue items read from their saved form (their constructors stop at hidden default limits).
        static T Read<T>(params (string Name, string Value)[] members)
        {
            var xml = $"<{typeof(T).Name} xmlns=\"http://schemas.datacontract.org/2004/07/RALDATIA.Database\">"
                + string.Concat(members.Select(m => $"<{m.Name}><Value xmlns=\"http://schemas.datacontract.org/2004/07/RALDATIA.ModelBase\">{m.Value}</Value></{m.Name}>"))
                + $"</{typeof(T).Name}>";
            return SerializationHelper.Deserialize<T>(new MemoryStream(Encoding.UTF8.GetBytes(xml)));
        }

        [Fact]
        public void IHProfileStrengthsFollowTheFlangeAndWebThicknessBands_AndGiveItsMomentResistances()
        {
            // Thicknesses in mm, strengths in MPa (the profile gives Pa): a 50 mm flange is in the 40-80 mm band.
            var section = Read<IHSection>(("Name", "HL1100"), ("DisplayName", "HL1100"), ("DbSource", "Standard"), ("Series", "HL"), ("Size", "1100"),
                ("h", "1100"), ("b", "400"), ("t_f", "50"), ("t_w", "30"), ("r", "20"), ("a", "0"));
            var steel = Read<SteelGrade>(("Name", "S355J2"), ("DisplayName", "S355&#x5;J2"), ("DbSource", "Standard"), ("Standard", "EN 1993"),
                ("fu_40", "490"), ("fu_80", "470"), ("fy_40", "355"), ("fy_80", "335"));
            var profile = new IHProfile(section, steel);

            Assert.Equal((335e6, 470e6), (profile.fy_f, profile.fu_f));
            Assert.Equal((355e6, 490e6), (profile.fy_w, profile.fu_w));

            // M_Rd = W f_y / gamma_M0 in MNm, with f_y of the thicker flange (335 MPa; the web has 355 MPa).
            Assert.Equal(section.PlasticSectionModulusY * 335, profile.M_pl_y_Rd, 9);
            Assert.Equal(section.ElasticSectionModulusZ * 335, profile.M_el_z_Rd, 9);
        }

        [Fact]
        public void BoltSetAreasStayInSquareMillimetresWhenLoaded()
        {
            // The program hands A and As on as mm² (times 1e-6); a loaded (or cloned) set recomputes As from its shank.
            var bolts = Read<BoltSet>(("Name", "M20"), ("DisplayName", "M20"), ("DbSource", "Standard"),
                ("A", "314.159"), ("As", "245"), ("Diameter", "20"), ("DiameterHole", "22"), ("DiameterShank", "20"));

            Assert.Equal(314.159, bolts.As.Value, 2);
        }
    }
}
