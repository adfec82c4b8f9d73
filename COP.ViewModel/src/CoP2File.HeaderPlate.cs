/*
 * Builds a header plate from an XML element whose child elements are named by resource keys. It
 * reads the plate name, widths, alignment and thickness, a connection child describing the bolts
 * and their layout, a plate child with material and three dimensions, and one nested outer value.
 * A name equal to a specific key is replaced by a formatted string built from the dimensions. The
 * shared id counter is advanced through the ref parameter, and the new value becomes the plate's
 * id. The read values are then set on the plate and on its bolt connection object, and per-row
 * bolt counts and between-row spacings are built from the row settings.
 */
#region

using System.Collections.Generic;
using System.Xml.Linq;
using COP.Model;
using RALDATIA.Database;
using Singletons;

#endregion

namespace COP.ViewModel
{
  public static partial class CoP2File
  {
    private static HeaderPlate CreateHeaderPlate(XElement element, ref int id, EOffsetDirection offsetDirection)
    {
      // Each lookup reads .Value straight from Element, so a missing child element throws
      // NullReferenceException instead of yielding a default.
      var name = element.Element(ResourceKeys.GetKeyById(13745)).Value;
      var centreBearingWidth = element.Element(ResourceKeys.GetKeyById(26970)).Value.ToDouble();
      var connectionAlign = element.Element(ResourceKeys.GetKeyById(27013)).Value;
      var align = element.Element(ResourceKeys.GetKeyById(27054)).Value;
      var thickness = element.Element(ResourceKeys.GetKeyById(27089)).Value.ToDouble();
      var connection = element.Element(ResourceKeys.GetKeyById(27196));
      var boltText = connection.Element(ResourceKeys.GetKeyById(7600)).Value;
      var boltType = connection.Element(ResourceKeys.GetKeyById(27233)).Value;
      var boltSetting = connection.Element(ResourceKeys.GetKeyById(27250)).Value;
      var spacing = connection.Element(ResourceKeys.GetKeyById(27269)).Value.ToDouble();
      var distance = connection.Element(ResourceKeys.GetKeyById(27290)).Value.ToDouble();
      var boltsPerRow = connection.Element(ResourceKeys.GetKeyById(27311)).Value.ToInt32();
      var rowCount = connection.Element(ResourceKeys.GetKeyById(27330)).Value.ToInt32();
      var flag1 = connection.Element(ResourceKeys.GetKeyById(27349)).Value.ToBoolean();
      connection.Element(ResourceKeys.GetKeyById(27390)).Value.ToBoolean();
      var flag2 = connection.Element(ResourceKeys.GetKeyById(27409)).Value.ToBoolean();
      var flag3 = connection.Element(ResourceKeys.GetKeyById(27448)).Value.ToBoolean();
      var plate = element.Element(ResourceKeys.GetKeyById(27700));
      var plateMaterial = plate.Element(ResourceKeys.GetKeyById(27618)).Value;
      // The three plate dimensions and the outer value go through StaticHolder130.Invoke, with a
      // second argument from IndexConverter, before they are stored or used in the name.
      var firstDimension = StaticHolder130.Invoke(plate.Element(ResourceKeys.GetKeyById(26835)).Value.ToDouble(), IndexConverter.GetInt32(20408));
      var secondDimension = StaticHolder130.Invoke(plate.Element(ResourceKeys.GetKeyById(26331)).Value.ToDouble(), IndexConverter.GetInt32(20412));
      var thirdDimension = StaticHolder130.Invoke(plate.Element(ResourceKeys.GetKeyById(27635)).Value.ToDouble(), IndexConverter.GetInt32(20416));
      var outerValue = StaticHolder130.Invoke(element.Element(ResourceKeys.GetKeyById(21917)).Element(ResourceKeys.GetKeyById(24363)).Value.ToDouble(), IndexConverter.GetInt32(20420));

      // Only a name equal to this key is replaced; any other name is kept as read from the
      // element.
      if (name == ResourceKeys.GetKeyById(27654))
      {
        var format = ResourceKeys.GetKeyById(27669);
        // The array size and slot indexes come from IndexConverter. One slot gets the converted
        // StateHolder034 result, and the others get the second, first and third dimensions, in
        // that order, each scaled by a factor.
        var args = ObjectArrayFactory.CreateArray(IndexConverter.GetInt32(20424));
        args[IndexConverter.GetInt32(20428)] = ObjectConverter.Invoke(StateHolder034.Invoke());
        args[IndexConverter.GetInt32(20432)] = secondDimension * IndexConverter.GetDouble(20436);
        args[IndexConverter.GetInt32(20444)] = firstDimension * IndexConverter.GetDouble(20448);
        args[IndexConverter.GetInt32(20456)] = thirdDimension * IndexConverter.GetDouble(20460);

        name = string.Format(format, args);
      }

      // The id is advanced before use and written back through ref, so the next call on the same
      // counter continues from this plate's id.
      var plateId = id + IndexConverter.GetInt32(20468);
      id = plateId;
      // The material reader's second argument is a boolean taken from comparing a converted
      // constant with zero.
      var headerPlate = InstanceHolder0346.Invoke(plateId, name, ReadPlateMaterial(plateMaterial, IndexConverter.GetInt32(20472) != 0));

      DoubleSetter.Invoke(SingletonHolder1389.Invoke(headerPlate), firstDimension);
      DoubleSetter.Invoke(InstanceHolder0066.Invoke(headerPlate), secondDimension);
      DoubleSetter.Invoke(InstanceHolder0466.Invoke(headerPlate), thirdDimension);
      InstanceHolder081.Invoke(InstanceHolder0154.Invoke(headerPlate), EnumHelper.GetEnum<EAlign>(align));
      TopazMarker.Invoke(LoggerLocator.Invoke(headerPlate), offsetDirection);
      DoubleSetter.Invoke(SingletonHolder0206.Invoke(headerPlate), thickness);
      // Most of the setters below act on the object returned by
      // SingletonHolder1395.Invoke(headerPlate). The same bolt text feeds both the grade reader
      // and the size reader.
      ValueHolder078.Invoke(SingletonHolder0584.Invoke(SingletonHolder1395.Invoke(headerPlate)), EnumHelper.GetEnum<BoltSet.EBoltType>(boltType));
      InstanceHolder045.Invoke(SingletonHolderBr.Invoke(SingletonHolder1395.Invoke(headerPlate)), ReadBoltGrade(boltText));
      InstanceHolder045.Invoke(BoltPropertyGetter.Invoke(SingletonHolder1395.Invoke(headerPlate)), ReadBoltSize(boltText));
      InstanceHolder045.Invoke(SingletonHolder022.Invoke(SingletonHolder1395.Invoke(headerPlate)), ReadBoltSetting(boltSetting));
      // flag2 and flag3 are applied in the reverse of their read order, and each goes to a
      // different target, so exchanging them would swap the settings.
      Holder0652.Invoke(InstanceHolder0232.Invoke(SingletonHolder1395.Invoke(headerPlate)), flag1);
      Holder0652.Invoke(SingletonHolder0476.Invoke(SingletonHolder1395.Invoke(headerPlate)), flag3);
      Holder0652.Invoke(BirchMarker.Invoke(SingletonHolder1395.Invoke(headerPlate)), flag2);
      DoubleSetter.Invoke(InstanceHolder105.Invoke(SingletonHolder1395.Invoke(headerPlate)), centreBearingWidth);
      InstanceHolder081.Invoke(SelfHolder015.Invoke(SingletonHolder1395.Invoke(headerPlate)), EnumHelper.GetEnum<EAlign>(connectionAlign));
      // The bolt pattern type is not read from the XML; it comes from a converted constant cast to
      // EBoltPatternType.
      SingletonHolder06810.Invoke(InstanceHolder1032.Invoke(SingletonHolder1395.Invoke(headerPlate)), (EBoltPatternType)IndexConverter.GetInt32(20476));
      InstanceHolder1206.Invoke(SingletonHolder1246.Invoke(SingletonHolder1395.Invoke(headerPlate)), rowCount);
      DoubleSetter.Invoke(InstanceHolder14.Invoke(SingletonHolder1395.Invoke(headerPlate)), distance);
      InstanceHolder1206.Invoke(SingletonHolder1037.Invoke(SingletonHolder1395.Invoke(headerPlate)), boltsPerRow);
      DoubleSetter.Invoke(FjordBeacon.Invoke(SingletonHolder1395.Invoke(headerPlate)), spacing);
      // Both lists are filled in one loop: each row adds boltsPerRow, but a spacing is added only
      // while row is below rowCount minus an offset, so the spacing list holds the gaps between
      // rows. If rowCount is not above the start value, both lists stay empty.
      var boltCounts = new List<int>();
      var spacings = new List<double>();

      for (var row = IndexConverter.GetInt32(20480); row < rowCount; row += IndexConverter.GetInt32(20488))
      {
        boltCounts.Add(boltsPerRow);

        if (row < rowCount - IndexConverter.GetInt32(20484))
        {
          spacings.Add(spacing);
        }
      }

      // The count and spacing lists are handed together to StaticHolder31 along with the
      // connection object.
      StaticHolder31.Invoke(SingletonHolder1395.Invoke(headerPlate), boltCounts, spacings);
      // The outer value converted earlier is set on the plate itself, not on the connection
      // object.
      DoubleSetter.Invoke(InstanceHolder1085.Invoke(headerPlate), outerValue);

      return headerPlate;
    }
  }
}
