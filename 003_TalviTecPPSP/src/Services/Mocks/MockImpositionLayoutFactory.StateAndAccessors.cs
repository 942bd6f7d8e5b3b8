using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    public partial class MockImpositionLayoutFactory
    {
        private int _bookOrBind;
        private int _bindOrientation;
        private int _calledCount;
        private int _printSide;

        public MockImpositionLayoutFactory()
        {
        }

        public MockImpositionLayoutFactory(int bookOrBind, int bindOrientation, int calledCount, int printSide)
        {
            _bookOrBind = bookOrBind;
            _bindOrientation = bindOrientation;
            _calledCount = calledCount;
            _printSide = printSide;
        }

        /// <summary>
        /// The canned layout for the given call count; this file holds one variant, so every count
        /// gets it.
        /// </summary>
        public PropDict GetNewMockData(int calledCount)
        {
            return _getNewMockData_1();
        }

        /// <summary>
        /// The physical pages of the canned layout, for the page count of the request.
        /// </summary>
        public PropArray GetImpositionLayout(PropDict layoutPropsData, int count, out int pageCount)
        {
            pageCount = count;
            return _getNewMockData_1().Get<PropArray>("PhysicalPageArray");
        }
    }
}
