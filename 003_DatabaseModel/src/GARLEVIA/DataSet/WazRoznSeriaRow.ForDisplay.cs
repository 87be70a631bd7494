namespace DatabaseModel.GARLEVIA.DataSet
{
    public partial class HY4_DataSet
    {
        public partial class WazRoznSeriaRow
        {
            /// <summary>
            /// The samples of this differential weighing series as they came from the scale (010
            /// GARLEVIA_Device copies them into WazRoznProbka rows); null when none were read.
            /// </summary>
            public WazRoznProbkaDataTable ProbkiTable { get; set; }
        }
    }
}
