namespace RalraTra.Revit.Extentions.Calculate.Heating
{
    /// <summary>
    /// Pairs a radiator family type with its power and length values; nothing here fixes their
    /// units.
    /// </summary>
    public  class RadiatorSymbolInfo
    {
        public Autodesk.Revit.DB.FamilySymbol symbol;
        public double Power;
        public double Length;
        public RadiatorSymbolInfo( Autodesk.Revit.DB.FamilySymbol symbol,double Power,double Length)
        {
            this.symbol=symbol;
            this.Power=Power;
            this.Length=Length;
        }
        public override string ToString()
        {
            // Throws a NullReferenceException if symbol is null, since symbol.Id is read.
            return "symbolId="+symbol.Id+";Power="+Power+ ";Length=" + Length;
        }
        
    }
}
