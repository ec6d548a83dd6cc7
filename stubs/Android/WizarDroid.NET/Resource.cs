// Stand-in for WizarDroid.NET's Resource class: the ids that the app's Resource.UpdateIdValues() hands it.
namespace WizarDroid.NET
{
    /// <summary>
    /// Fields stay 0 until assigned; the library's generated fields start with ids.
    /// </summary>
    public class Resource
    {
        public class Id
        {
            public static int horizontal_line;
            public static int step_container;
            public static int vertical_line;
            public static int wizard_button_bar;
            public static int wizard_next_button;
            public static int wizard_previous_button;
        }

        public class Layout
        {
            public static int wizardroid_basic_wizard;
        }

        public class String
        {
            public static int action_finish;
            public static int action_next;
            public static int action_previous;
        }
    }
}
