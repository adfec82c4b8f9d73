namespace COP.View
{
    //定义一个有内容的委托
    public delegate void ValueChangedEventHandler(object sender, ValueChangedEventArgs e);
}
