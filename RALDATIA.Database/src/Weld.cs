/*
 * Models a weld by its throat size; its id is that size times 1000, so 0.005 gives "5".
 */
using RALDATIA.Helper;
using System;
namespace RALDATIA.Database
{
    public class Weld : DbItem
    {

        public Weld(Double a_w) : base(id: (a_w * 1000).ToString())
        {
            this.ThroatSize = a_w;
        }
        public readonly double ThroatSize;

        public override string ToString()
        {
            return this.Name.Value;
        }
    }
}
