/*
 * Keeps one lazily created shared instance per view model in static fields, handed out by both a
 * static property and an instance property so a locator object and static code get the same
 * object. Cleanup only clears the base view model; the net view model stays until
 * ClearNetViewModel runs.
 */
namespace Taldanor.Net.ViewModel
{
    public class ViewModelLocator
    {
        //TaldanorBaseViewModel
        private static TaldanorBaseViewModel _taldanorBaseViewModel;

        public static TaldanorBaseViewModel TaldanorBaseViewModelStatic
        {
            get
            {
                // The null check makes the first read create the instance, and after a clear the
                // next read builds a fresh one.
                if (_taldanorBaseViewModel == null)
                    CreateTaldanorBaseViewModel();

                return _taldanorBaseViewModel;
            }
        }
        public TaldanorBaseViewModel TaldanorBaseViewModel
        {
            get
            {
                return TaldanorBaseViewModelStatic;
            }
        }
        /// <summary>
        /// After clearing, the next read of TaldanorBaseViewModelStatic creates a new instance.
        /// Holders of the old instance keep using it.
        /// </summary>
        public static void ClearTaldanorBaseViewModel()
        {
            _taldanorBaseViewModel = null;
        }
        public static void CreateTaldanorBaseViewModel()
        {
            // The guard means a second Create call keeps the existing instance rather than
            // replacing it.
            if (_taldanorBaseViewModel == null)
                _taldanorBaseViewModel = new TaldanorBaseViewModel();
        }

        public static void Cleanup()
        {
            ClearTaldanorBaseViewModel();
        }

        //NetViewModel
        private static NetViewModel _netViewModel;

        public static NetViewModel NetViewModelStatic
        {
            get
            {
                if (_netViewModel == null)
                    CreateNetViewModel();

                return _netViewModel;
            }
        }
        public NetViewModel NetViewModel
        {
            get
            {
                return NetViewModelStatic;
            }
        }
        /// <summary>
        /// Later reads of NetViewModelStatic then create a new instance, while holders of the old
        /// one keep it.
        /// </summary>
        public static void ClearNetViewModel()
        {
            _netViewModel = null;
        }
        public static void CreateNetViewModel()
        {
            if (_netViewModel == null)
                _netViewModel = new NetViewModel();
        }

    }
}
