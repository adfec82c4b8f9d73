/*
 * Builds report content in a Siberix report: groups of element collections rendered as list items,
 * and images rendered with an optional caption. ElementGroup keeps an ordered list of
 * ElementCollection objects and renders each into the group's list. ImageBlock writes its equation
 * text to a GIF file through EquationImages on every render, then wraps that file in an
 * ImageElement and delegates rendering to it. ImageElement holds one System.Drawing.Image, taken
 * as given or loaded from a file, and on render adds it to a chain in an inner group, sized by its
 * height times scale.
 */
namespace ReportOutput {
public class ElementGroup : ContentElement
{
  /// <summary>
  /// Insertion order here is render order, since Render walks the list by index.
  /// </summary>
  private System.Collections.Generic.List<ElementCollection> items = new System.Collections.Generic.List<ElementCollection>();
  public ElementGroup()
  {
  }
  
  public ElementCollection this[int index]
  {
    get
    {
      return ListAccessor.Invoke(this.items, index);
    }
    set
    {
      InstanceHolder12.Invoke(this.items, index, value);
    }
  }
  /// <summary>
  /// The new collection is appended before it is returned, so the caller fills an item that is
  /// already part of the group.
  /// </summary>
  public ElementCollection AddItem()
  {
    ElementCollection item;
    item = new ElementCollection();
    InstanceHolder67.Invoke(this.items, item);
    return item;
  }
  /// <summary>
  /// Each string gets its own new collection holding one positioned value, so n texts add n items.
  /// The loop start, step and value arguments all come from embedded data.
  /// </summary>
  public void AddTexts(params string[] texts)
  {
    int i;
    i = EmbeddedResourceData.ReadInt32(780);
    while (i < ArrayLength.Get(texts))
    {
      ElementCollection item;
      item = this.AddItem();
      item.AddPositionedValue(texts[i], EmbeddedResourceData.ReadInt32(784), EmbeddedResourceData.ReadInt32(788), EmbeddedResourceData.ReadInt32(792));
      i += EmbeddedResourceData.ReadInt32(796);
    }
  }
  public override void Render(Siberix.Report.Report report, Siberix.Report.Section.ISection section, Siberix.Report.IGroup group, bool scaled)
  {
    Siberix.Report.List.IList list;
    list = InstanceHolder021.Invoke(group);
    // The offset goes on the list's settings once, before any item is rendered.
    InstanceHolder095.Invoke(InstanceHolder015.Invoke(list), (int)EnumConverter.Call(OffsetX));
    int i;
    i = EmbeddedResourceData.ReadInt32(800);
    // The render target for each item is fetched from the list again on every pass rather than
    // reused.
    while (i < ListCount.Invoke(this.items))
    {
      ListAccessor.Invoke(this.items, i).RenderItems(report, section, InstanceHolder86.Invoke(ItemCast.Invoke(list)), scaled);
      i += EmbeddedResourceData.ReadInt32(804);
    }
  }
}
public class ImageBlock : ContentElement, TextElement.TextPart
{
  /// <summary>
  /// Text becomes a table string combined with the equation, not the bare equation.
  /// </summary>
  public ImageBlock(string equation)
  {
    this.Format = (ValueKind)EmbeddedResourceData.ReadInt32(820);
    this.Text = InstanceHolder034.Call(EmbeddedStringTable.ReadPrefixedString(856), equation);
  }
  /// <summary>
  /// The GIF is written to a path from the string table, and the ImageElement then reads that same
  /// path. Calling this again rewrites the file. The new element copies this block's Format and
  /// takes a scale from embedded data.
  /// </summary>
  public ImageElement CreateImageElement()
  {
    EquationImages.CreateGifFromEq(GetText(), EmbeddedStringTable.ReadPrefixedString(843));
    return new ImageElement(EmbeddedStringTable.ReadPrefixedString(843), "", "", EmbeddedResourceData.ReadInt32(808)){scale = EmbeddedResourceData.ReadDouble(812), Format = Format};
  }
  public override void Render(Siberix.Report.Report report, Siberix.Report.Section.ISection section, Siberix.Report.IGroup group, bool scaled)
  {
    this.CreateImageElement().Render(report, section, group, scaled);
  }
}
public class ImageElement : ContentElement, TextElement.TextPart, RALDATIA.DocumentOutputLib.IGraphic, RALDATIA.DocumentOutputLib.IContentElement, RALDATIA.DocumentOutputLib.IDocumentElement
{
  private System.Drawing.Image image;
  private string imageName;
  private string imagePath = string.Empty;
  /// <summary>
  /// Both constructors overwrite this with the size argument.
  /// </summary>
  private int imageSize = EmbeddedResourceData.ReadInt32(872);
  /// <summary>
  /// Public and read directly by Render, so a change through SetScale or the field takes effect on
  /// the next render.
  /// </summary>
  public double scale = EmbeddedResourceData.ReadDouble(876);
  public ImageElement(System.Drawing.Image sourceImage, string name, string text, int size)
  {
    this.imageName = name;
    this.Text = text;
    this.imageSize = size;
    this.Format = (ValueKind)EmbeddedResourceData.ReadInt32(868);
    this.DistanceAfter = EmbeddedResourceData.ReadInt32(884);
    this.DistanceBefore = EmbeddedResourceData.ReadInt32(888);
    this.image = sourceImage;
  }
  /// <summary>
  /// imageSize and scale are set and later overwritten within this constructor; the size argument
  /// wins for imageSize. Unlike the other constructor, only DistanceAfter is set here, so
  /// DistanceBefore keeps its inherited value.
  /// </summary>
  public ImageElement(string path, string name, string text, int size)
  {
    this.imagePath = string.Empty;
    this.imageSize = EmbeddedResourceData.ReadInt32(892);
    this.scale = EmbeddedResourceData.ReadDouble(896);
    this.Format = (ValueKind)EmbeddedResourceData.ReadInt32(868);
    this.imageName = name;
    this.imagePath = path;
    this.Text = text;
    this.imageSize = size;
    this.DistanceAfter = EmbeddedResourceData.ReadInt32(904);
    System.IO.FileStream fileStream;
    fileStream = new System.IO.FileStream(this.imagePath, (System.IO.FileMode)EmbeddedResourceData.ReadInt32(908));
    System.Drawing.Image loadedImage;
    // The decoded image is saved into a memory stream, and the kept image is the one decoded from
    // that in-memory copy, not the one read from the file.
    loadedImage = ImageLoader.Call(fileStream);
    System.IO.MemoryStream memoryStream;
    memoryStream = new System.IO.MemoryStream();
    ImageSaver.Invoke(loadedImage, memoryStream, InstanceHolder030.Call());
    InstanceHolder144.Invoke(fileStream);
    this.image = ImageLoader.Call(memoryStream);
  }
  public int Width
  {
    get
    {
      return InstanceHolder48.Invoke(this.image);
    }
  }
  public int Height
  {
    get
    {
      return InstanceHolder013.Invoke(this.image);
    }
  }
  public System.Drawing.Image Bitmap
  {
    get
    {
      return this.image;
    }
  }
  /// <summary>
  /// Recomputed from Bitmap on every access; nothing is cached.
  /// </summary>
  public System.Drawing.Image ScaledBitmap
  {
    get
    {
      return ImageEncoder.Call(InstanceHolder065.Call(this.Bitmap));
    }
  }
  /// <summary>
  /// Returns this so the call can be chained after construction.
  /// </summary>
  public ImageElement SetScale(double value)
  {
    this.scale = value;
    return this;
  }
  /// <summary>
  /// The caption is built by filling the slots with fixed table strings around the name, the size
  /// and Text, then joining them in slot order.
  /// </summary>
  public override string GetText()
  {
    string[] parts;
    parts = ArrayFactory.Create(EmbeddedResourceData.ReadInt32(824));
    parts[EmbeddedResourceData.ReadInt32(828)] = EmbeddedStringTable.ReadPrefixedString(861);
    parts[EmbeddedResourceData.ReadInt32(832)] = this.imageName;
    parts[EmbeddedResourceData.ReadInt32(836)] = EmbeddedStringTable.ReadPrefixedString(874);
    parts[EmbeddedResourceData.ReadInt32(840)] = RefConverter.Call(ref this.imageSize);
    parts[EmbeddedResourceData.ReadInt32(844)] = EmbeddedStringTable.ReadPrefixedString(877);
    parts[EmbeddedResourceData.ReadInt32(848)] = this.Text;
    parts[EmbeddedResourceData.ReadInt32(852)] = EmbeddedStringTable.ReadPrefixedString(890);
    return StringJoiner.Call(parts);
  }
  public override void Render(Siberix.Report.Report report, Siberix.Report.Section.ISection section, Siberix.Report.IGroup group, bool scaled)
  {
    Siberix.Report.IGroup innerGroup;
    innerGroup = InstanceHolder063.Invoke(group);
    InstanceHolder46.Invoke(InstanceHolder035.Invoke(innerGroup), (int)EnumConverter.Call(this.DistanceAfter));
    InstanceHolder031.Invoke(InstanceHolder035.Invoke(innerGroup), (int)EnumConverter.Call(this.DistanceBefore));
    InstanceHolder095.Invoke(InstanceHolder035.Invoke(innerGroup), (int)EnumConverter.Call(OffsetX));
    Siberix.Report.IChain chain;
    chain = InstanceHolder107.Invoke(innerGroup);
    Siberix.Report.IImage reportImage;
    // The scaled flag chooses between ScaledBitmap and the raw Bitmap for the image itself.
    reportImage = InstanceHolder99.Invoke(chain, EquationImages.ConvertImage(scaled ? this.ScaledBitmap : this.Bitmap));
    InstanceHolder057.Invoke(reportImage, EmbeddedResourceData.ReadInt32(856) != 0);
    // The height is Height times scale, cut to an int; for example 200 pixels at scale 0.5 gives
    // 100.
    ImageHeightSetter.Invoke(reportImage, InstanceHolder094.Call((int)(this.Height * this.scale)));
    InstanceHolder46.Invoke(ImageMarginsGetter.Invoke(reportImage), (int)EnumConverter.Call(EmbeddedResourceData.ReadDouble(860)));
    // A caption is added only when Text is not empty, so images built with empty text render
    // without one.
    if (!StringEmptyCheck.Call(this.Text))
    {
      Siberix.Report.Text.IText caption;
      caption = InstanceHolder056.Invoke(chain);
      EquationImages.WriteEquation(caption, GetText(), this.Decoration, scaled);
      // Format picks the value applied to the caption; a Format outside the four cases leaves the
      // caption unchanged.
      switch (this.Format) {
      case ValueKind.First:
        InstanceHolder007.Invoke(caption, InstanceHolder025.Call());
        break;
      case ValueKind.Second:
        InstanceHolder007.Invoke(caption, InstanceHolder74.Call());
        break;
      case ValueKind.Third:
        InstanceHolder007.Invoke(caption, InstanceHolder29.Call());
        break;
      case ValueKind.Fourth:
        InstanceHolder007.Invoke(caption, InstanceHolder30.Call());
        break;
      }
    }
    // This switch runs whether or not a caption was added and applies the matching value to the
    // inner group.
    switch (this.Format) {
    case ValueKind.First:
      InstanceHolder073.Invoke(innerGroup, InstanceHolder092.Call());
      break;
    case ValueKind.Second:
      InstanceHolder073.Invoke(innerGroup, InstanceHolder020.Call());
      break;
    case ValueKind.Third:
      InstanceHolder073.Invoke(innerGroup, InstanceHolder044.Call());
      break;
    case ValueKind.Fourth:
      InstanceHolder073.Invoke(innerGroup, InstanceHolder062.Call());
      break;
    }
  }
  void RALDATIA.DocumentOutputLib.IGraphic.ScaleToWidth(double width)
  {
    throw InstanceHolder045.Call();
  }
  void RALDATIA.DocumentOutputLib.IGraphic.ScaleToHeight(double height)
  {
    throw InstanceHolder045.Call();
  }
}
}
