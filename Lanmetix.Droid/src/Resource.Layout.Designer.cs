#pragma warning disable 1591

namespace Lanmetix.Droid {
	
	
	public partial class Resource {
		
		
		private Resource() {
		}
		
		public class Menu {
			
			// aapt resource value: 0x7f110000
			public const int bottom_menus = 2131820544;
			
			// aapt resource value: 0x7f110001
			public const int bottom_menus_previous = 2131820545;
			
			// aapt resource value: 0x7f110002
			public const int cal_menu = 2131820546;
			
			// aapt resource value: 0x7f110003
			public const int option_menu = 2131820547;
			
			// aapt resource value: 0x7f110004
			public const int top_menus = 2131820548;
			
			// aapt resource value: 0x7f110005
			public const int CalPurchage = 2131820549;
			
			// aapt resource value: 0x7f110006
			public const int itemlist = 2131820550;
			
			// aapt resource value: 0x7f110007
			public const int main = 2131820551;
			
			// aapt resource value: 0x7f110008
			public const int menu = 2131820552;
			
			// aapt resource value: 0x7f110009
			public const int sync_history_menu = 2131820553;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public class Layout {
			
			// aapt resource value: 0x7f030000
			public const int abc_action_bar_title_item = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int abc_action_bar_up_container = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int abc_action_menu_item_layout = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int abc_action_menu_layout = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int abc_action_mode_bar = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int abc_action_mode_close_item_material = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int abc_activity_chooser_view = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int abc_activity_chooser_view_list_item = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int abc_alert_dialog_button_bar_material = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int abc_alert_dialog_material = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int abc_alert_dialog_title_material = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int abc_dialog_title_material = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int abc_expanded_menu_layout = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int abc_list_menu_item_checkbox = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int abc_list_menu_item_icon = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int abc_list_menu_item_layout = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int abc_list_menu_item_radio = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int abc_popup_menu_header_item_layout = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int abc_popup_menu_item_layout = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int abc_screen_content_include = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int abc_screen_simple = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int abc_screen_simple_overlay_action_mode = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int abc_screen_toolbar = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int abc_search_dropdown_item_icons_2line = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int abc_search_view = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int abc_select_dialog_material = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int AboutFragment = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int AdsLayoutBellow = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int AppBillingLayout = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int AppBillingWizardLayout = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int bottom_sheet_double_picker = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int bottom_sheet_double_picker_bottom_sheet = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int bottom_sheet_picker = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int bottom_sheet_picker_bottom_sheet = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int BugReportLayout = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int CalAgreeSelectionLayout = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int CaleListItemSingle = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int calendar_permission = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int CalendarBelowLayout = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int CalendarCardView = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int CalendarList = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int CalendarListOne = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int CalEventStartLayout = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int CalInAppBuyLayout = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int CalList = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int CalListItem = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int CallSelectionWizarLayout = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int CalSyncMonthsSelectionLayout = 2130903087;
			
			// aapt resource value: 0x7f030030
			public const int camera_permission = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int CardViewLayout = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int circleImageLayout = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int com_facebook_activity_layout = 2130903091;
			
			// aapt resource value: 0x7f030034
			public const int com_facebook_device_auth_dialog_fragment = 2130903092;
			
			// aapt resource value: 0x7f030035
			public const int com_facebook_login_fragment = 2130903093;
			
			// aapt resource value: 0x7f030036
			public const int com_facebook_smart_device_dialog_fragment = 2130903094;
			
			// aapt resource value: 0x7f030037
			public const int com_facebook_tooltip_bubble = 2130903095;
			
			// aapt resource value: 0x7f030038
			public const int ConfirmSelectionKallsLayoutWizar = 2130903096;
			
			// aapt resource value: 0x7f030039
			public const int Content_scroll_layout = 2130903097;
			
			// aapt resource value: 0x7f03003a
			public const int control_calendar = 2130903098;
			
			// aapt resource value: 0x7f03003b
			public const int control_calendar_day = 2130903099;
			
			// aapt resource value: 0x7f03003c
			public const int DateSelectionWizarLayout = 2130903100;
			
			// aapt resource value: 0x7f03003d
			public const int DayDetail = 2130903101;
			
			// aapt resource value: 0x7f03003e
			public const int design_bottom_navigation_item = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public const int design_bottom_sheet_dialog = 2130903103;
			
			// aapt resource value: 0x7f030040
			public const int design_layout_snackbar = 2130903104;
			
			// aapt resource value: 0x7f030041
			public const int design_layout_snackbar_include = 2130903105;
			
			// aapt resource value: 0x7f030042
			public const int design_layout_tab_icon = 2130903106;
			
			// aapt resource value: 0x7f030043
			public const int design_layout_tab_text = 2130903107;
			
			// aapt resource value: 0x7f030044
			public const int design_menu_item_action_area = 2130903108;
			
			// aapt resource value: 0x7f030045
			public const int design_navigation_item = 2130903109;
			
			// aapt resource value: 0x7f030046
			public const int design_navigation_item_header = 2130903110;
			
			// aapt resource value: 0x7f030047
			public const int design_navigation_item_separator = 2130903111;
			
			// aapt resource value: 0x7f030048
			public const int design_navigation_item_subheader = 2130903112;
			
			// aapt resource value: 0x7f030049
			public const int design_navigation_menu = 2130903113;
			
			// aapt resource value: 0x7f03004a
			public const int design_navigation_menu_item = 2130903114;
			
			// aapt resource value: 0x7f03004b
			public const int design_text_input_password_icon = 2130903115;
			
			// aapt resource value: 0x7f03004c
			public const int DrawerLayout = 2130903116;
			
			// aapt resource value: 0x7f03004d
			public const int EmailPasswordVerify = 2130903117;
			
			// aapt resource value: 0x7f03004e
			public const int EventSyningLayout = 2130903118;
			
			// aapt resource value: 0x7f03004f
			public const int FestivalDetails = 2130903119;
			
			// aapt resource value: 0x7f030050
			public const int FestivalFragment = 2130903120;
			
			// aapt resource value: 0x7f030051
			public const int forgotPassword = 2130903121;
			
			// aapt resource value: 0x7f030052
			public const int forgotPasswordContainer = 2130903122;
			
			// aapt resource value: 0x7f030053
			public const int gallery_permisson = 2130903123;
			
			// aapt resource value: 0x7f030054
			public const int google_search_frag = 2130903124;
			
			// aapt resource value: 0x7f030055
			public const int heder = 2130903125;
			
			// aapt resource value: 0x7f030056
			public const int hockeyapp_activity_expiry_info = 2130903126;
			
			// aapt resource value: 0x7f030057
			public const int hockeyapp_activity_feedback = 2130903127;
			
			// aapt resource value: 0x7f030058
			public const int hockeyapp_activity_login = 2130903128;
			
			// aapt resource value: 0x7f030059
			public const int hockeyapp_fragment_update = 2130903129;
			
			// aapt resource value: 0x7f03005a
			public const int hockeyapp_view_feedback_message = 2130903130;
			
			// aapt resource value: 0x7f03005b
			public const int Intro = 2130903131;
			
			// aapt resource value: 0x7f03005c
			public const int introFragmentWizarActivity = 2130903132;
			
			// aapt resource value: 0x7f03005d
			public const int IntroLangageSelection = 2130903133;
			
			// aapt resource value: 0x7f03005e
			public const int Item = 2130903134;
			
			// aapt resource value: 0x7f03005f
			public const int layout1 = 2130903135;
			
			// aapt resource value: 0x7f030060
			public const int ListTextViewLayout = 2130903136;
			
			// aapt resource value: 0x7f030061
			public const int ListTextViewOnlyWizarlayout = 2130903137;
			
			// aapt resource value: 0x7f030062
			public const int location_permission = 2130903138;
			
			// aapt resource value: 0x7f030063
			public const int LocationSelectionIntro = 2130903139;
			
			// aapt resource value: 0x7f030064
			public const int Main = 2130903140;
			
			// aapt resource value: 0x7f030065
			public const int messenger_button_send_blue_large = 2130903141;
			
			// aapt resource value: 0x7f030066
			public const int messenger_button_send_blue_round = 2130903142;
			
			// aapt resource value: 0x7f030067
			public const int messenger_button_send_blue_small = 2130903143;
			
			// aapt resource value: 0x7f030068
			public const int messenger_button_send_white_large = 2130903144;
			
			// aapt resource value: 0x7f030069
			public const int messenger_button_send_white_round = 2130903145;
			
			// aapt resource value: 0x7f03006a
			public const int messenger_button_send_white_small = 2130903146;
			
			// aapt resource value: 0x7f03006b
			public const int mr_chooser_dialog = 2130903147;
			
			// aapt resource value: 0x7f03006c
			public const int mr_chooser_list_item = 2130903148;
			
			// aapt resource value: 0x7f03006d
			public const int mr_controller_material_dialog_b = 2130903149;
			
			// aapt resource value: 0x7f03006e
			public const int mr_controller_volume_item = 2130903150;
			
			// aapt resource value: 0x7f03006f
			public const int mr_playback_control = 2130903151;
			
			// aapt resource value: 0x7f030070
			public const int mr_volume_control = 2130903152;
			
			// aapt resource value: 0x7f030071
			public const int nav_header = 2130903153;
			
			// aapt resource value: 0x7f030072
			public const int NavHeader = 2130903154;
			
			// aapt resource value: 0x7f030073
			public const int notification_action = 2130903155;
			
			// aapt resource value: 0x7f030074
			public const int notification_action_tombstone = 2130903156;
			
			// aapt resource value: 0x7f030075
			public const int notification_media_action = 2130903157;
			
			// aapt resource value: 0x7f030076
			public const int notification_media_cancel_action = 2130903158;
			
			// aapt resource value: 0x7f030077
			public const int notification_template_big_media = 2130903159;
			
			// aapt resource value: 0x7f030078
			public const int notification_template_big_media_custom = 2130903160;
			
			// aapt resource value: 0x7f030079
			public const int notification_template_big_media_narrow = 2130903161;
			
			// aapt resource value: 0x7f03007a
			public const int notification_template_big_media_narrow_custom = 2130903162;
			
			// aapt resource value: 0x7f03007b
			public const int notification_template_custom_big = 2130903163;
			
			// aapt resource value: 0x7f03007c
			public const int notification_template_icon_group = 2130903164;
			
			// aapt resource value: 0x7f03007d
			public const int notification_template_lines_media = 2130903165;
			
			// aapt resource value: 0x7f03007e
			public const int notification_template_media = 2130903166;
			
			// aapt resource value: 0x7f03007f
			public const int notification_template_media_custom = 2130903167;
			
			// aapt resource value: 0x7f030080
			public const int notification_template_part_chronometer = 2130903168;
			
			// aapt resource value: 0x7f030081
			public const int notification_template_part_time = 2130903169;
			
			// aapt resource value: 0x7f030082
			public const int PagerDayDetails = 2130903170;
			
			// aapt resource value: 0x7f030083
			public const int PanchangaCard = 2130903171;
			
			// aapt resource value: 0x7f030084
			public const int PanchangaCategoriesLayout = 2130903172;
			
			// aapt resource value: 0x7f030085
			public const int PanchangaSelectedCard = 2130903173;
			
			// aapt resource value: 0x7f030086
			public const int PanchangaSelectionWizarLayout = 2130903174;
			
			// aapt resource value: 0x7f030087
			public const int PaymentHistoryLayout = 2130903175;
			
			// aapt resource value: 0x7f030088
			public const int permission_intro = 2130903176;
			
			// aapt resource value: 0x7f030089
			public const int place_autocomplete_fragment = 2130903177;
			
			// aapt resource value: 0x7f03008a
			public const int place_autocomplete_item_powered_by_google = 2130903178;
			
			// aapt resource value: 0x7f03008b
			public const int place_autocomplete_item_prediction = 2130903179;
			
			// aapt resource value: 0x7f03008c
			public const int place_autocomplete_progress = 2130903180;
			
			// aapt resource value: 0x7f03008d
			public const int plain_item = 2130903181;
			
			// aapt resource value: 0x7f03008e
			public const int preference = 2130903182;
			
			// aapt resource value: 0x7f03008f
			public const int preference_category = 2130903183;
			
			// aapt resource value: 0x7f030090
			public const int preference_dialog_edittext = 2130903184;
			
			// aapt resource value: 0x7f030091
			public const int preference_dropdown = 2130903185;
			
			// aapt resource value: 0x7f030092
			public const int preference_information = 2130903186;
			
			// aapt resource value: 0x7f030093
			public const int preference_list_fragment = 2130903187;
			
			// aapt resource value: 0x7f030094
			public const int preference_recyclerview = 2130903188;
			
			// aapt resource value: 0x7f030095
			public const int preference_widget_checkbox = 2130903189;
			
			// aapt resource value: 0x7f030096
			public const int preference_widget_seekbar = 2130903190;
			
			// aapt resource value: 0x7f030097
			public const int preference_widget_switch_compat = 2130903191;
			
			// aapt resource value: 0x7f030098
			public const int ProfileIntro = 2130903192;
			
			// aapt resource value: 0x7f030099
			public const int registration = 2130903193;
			
			// aapt resource value: 0x7f03009a
			public const int search_custom = 2130903194;
			
			// aapt resource value: 0x7f03009b
			public const int select_dialog_item_material = 2130903195;
			
			// aapt resource value: 0x7f03009c
			public const int select_dialog_multichoice_material = 2130903196;
			
			// aapt resource value: 0x7f03009d
			public const int select_dialog_singlechoice_material = 2130903197;
			
			// aapt resource value: 0x7f03009e
			public const int SettingsLayoutNew = 2130903198;
			
			// aapt resource value: 0x7f03009f
			public const int sign_in = 2130903199;
			
			// aapt resource value: 0x7f0300a0
			public const int single_day_picker = 2130903200;
			
			// aapt resource value: 0x7f0300a1
			public const int splash = 2130903201;
			
			// aapt resource value: 0x7f0300a2
			public const int SuccesCalEventWizarLayout = 2130903202;
			
			// aapt resource value: 0x7f0300a3
			public const int support_simple_spinner_dropdown_item = 2130903203;
			
			// aapt resource value: 0x7f0300a4
			public const int SyncActivityToolBar = 2130903204;
			
			// aapt resource value: 0x7f0300a5
			public const int SyncHistoryLayout = 2130903205;
			
			// aapt resource value: 0x7f0300a6
			public const int toolbar = 2130903206;
			
			// aapt resource value: 0x7f0300a7
			public const int tooltip = 2130903207;
			
			// aapt resource value: 0x7f0300a8
			public const int UserProfileLayout = 2130903208;
			
			// aapt resource value: 0x7f0300a9
			public const int verifyOtp = 2130903209;
			
			// aapt resource value: 0x7f0300aa
			public const int wizardroid_basic_wizard = 2130903210;
			
			// aapt resource value: 0x7f0300ab
			public const int wizarMainLayout = 2130903211;
			
			// aapt resource value: 0x7f0300ac
			public const int CalEventStartActivity = 2130903212;
			
			// aapt resource value: 0x7f0300ad
			public const int CalInAppBuyActivity = 2130903213;
			
			// aapt resource value: 0x7f0300ae
			public const int CalSyncMonthsSelectionActivity = 2130903214;
			
			// aapt resource value: 0x7f0300af
			public const int DateSelection = 2130903215;
			
			// aapt resource value: 0x7f0300b0
			public const int FestivalCardView = 2130903216;
			
			// aapt resource value: 0x7f0300b1
			public const int FestivalCardViewActivity = 2130903217;
			
			// aapt resource value: 0x7f0300b2
			public const int ForgotPasswordActivity = 2130903218;
			
			// aapt resource value: 0x7f0300b3
			public const int Graham_Main = 2130903219;
			
			// aapt resource value: 0x7f0300b4
			public const int InPieces = 2130903220;
			
			// aapt resource value: 0x7f0300b5
			public const int LangLayout = 2130903221;
			
			// aapt resource value: 0x7f0300b6
			public const int NewPassword = 2130903222;
			
			// aapt resource value: 0x7f0300b7
			public const int Registration = 2130903223;
			
			// aapt resource value: 0x7f0300b8
			public const int SelectedCal = 2130903224;
			
			// aapt resource value: 0x7f0300b9
			public const int StartEventCal = 2130903225;
			
			// aapt resource value: 0x7f0300ba
			public const int SyncHistoryActivity = 2130903226;
			
			// aapt resource value: 0x7f0300bb
			public const int VerifyOtp = 2130903227;
			
			// aapt resource value: 0x7f0300bc
			public const int VerifyUser = 2130903228;
			
			// aapt resource value: 0x7f0300bd
			public const int card_view_item = 2130903229;
			
			// aapt resource value: 0x7f0300be
			public const int day_screen_item_v2 = 2130903230;
			
			// aapt resource value: 0x7f0300bf
			public const int day_screen_scroll_item_grid = 2130903231;
			
			// aapt resource value: 0x7f0300c0
			public const int profilelayout = 2130903232;
			
			// aapt resource value: 0x7f0300c1
			public const int sett_frag = 2130903233;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Raw {
			
			// aapt resource value: 0x7f080000
			public const int Lanmetix = 2131230720;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
	}
}
#pragma warning restore 1591
