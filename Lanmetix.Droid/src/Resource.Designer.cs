#pragma warning disable 1591

namespace Lanmetix.Droid
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

		public static void UpdateIdValues()
		{
			global::HockeyApp.Resource.Color.hockeyapp_background_header = global::Lanmetix.Droid.Resource.Color.hockeyapp_background_header;
			global::HockeyApp.Resource.Color.hockeyapp_background_light = global::Lanmetix.Droid.Resource.Color.hockeyapp_background_light;
			global::HockeyApp.Resource.Color.hockeyapp_background_white = global::Lanmetix.Droid.Resource.Color.hockeyapp_background_white;
			global::HockeyApp.Resource.Color.hockeyapp_button_background = global::Lanmetix.Droid.Resource.Color.hockeyapp_button_background;
			global::HockeyApp.Resource.Color.hockeyapp_button_background_pressed = global::Lanmetix.Droid.Resource.Color.hockeyapp_button_background_pressed;
			global::HockeyApp.Resource.Color.hockeyapp_button_background_selected = global::Lanmetix.Droid.Resource.Color.hockeyapp_button_background_selected;
			global::HockeyApp.Resource.Color.hockeyapp_text_black = global::Lanmetix.Droid.Resource.Color.hockeyapp_text_black;
			global::HockeyApp.Resource.Color.hockeyapp_text_light = global::Lanmetix.Droid.Resource.Color.hockeyapp_text_light;
			global::HockeyApp.Resource.Color.hockeyapp_text_normal = global::Lanmetix.Droid.Resource.Color.hockeyapp_text_normal;
			global::HockeyApp.Resource.Color.hockeyapp_text_white = global::Lanmetix.Droid.Resource.Color.hockeyapp_text_white;
			global::HockeyApp.Resource.Drawable.hockeyapp_btn_background = global::Lanmetix.Droid.Resource.Drawable.hockeyapp_btn_background;
			global::HockeyApp.Resource.Id.button_add_response = global::Lanmetix.Droid.Resource.Id.button_add_response;
			global::HockeyApp.Resource.Id.button_attachment = global::Lanmetix.Droid.Resource.Id.button_attachment;
			global::HockeyApp.Resource.Id.button_login = global::Lanmetix.Droid.Resource.Id.button_login;
			global::HockeyApp.Resource.Id.button_refresh = global::Lanmetix.Droid.Resource.Id.button_refresh;
			global::HockeyApp.Resource.Id.button_send = global::Lanmetix.Droid.Resource.Id.button_send;
			global::HockeyApp.Resource.Id.button_update = global::Lanmetix.Droid.Resource.Id.button_update;
			global::HockeyApp.Resource.Id.input_email = global::Lanmetix.Droid.Resource.Id.input_email;
			global::HockeyApp.Resource.Id.input_message = global::Lanmetix.Droid.Resource.Id.input_message;
			global::HockeyApp.Resource.Id.input_name = global::Lanmetix.Droid.Resource.Id.input_name;
			global::HockeyApp.Resource.Id.input_password = global::Lanmetix.Droid.Resource.Id.input_password;
			global::HockeyApp.Resource.Id.input_subject = global::Lanmetix.Droid.Resource.Id.input_subject;
			global::HockeyApp.Resource.Id.label_author = global::Lanmetix.Droid.Resource.Id.label_author;
			global::HockeyApp.Resource.Id.label_date = global::Lanmetix.Droid.Resource.Id.label_date;
			global::HockeyApp.Resource.Id.label_last_updated = global::Lanmetix.Droid.Resource.Id.label_last_updated;
			global::HockeyApp.Resource.Id.label_message = global::Lanmetix.Droid.Resource.Id.label_message;
			global::HockeyApp.Resource.Id.label_text = global::Lanmetix.Droid.Resource.Id.label_text;
			global::HockeyApp.Resource.Id.label_title = global::Lanmetix.Droid.Resource.Id.label_title;
			global::HockeyApp.Resource.Id.label_version = global::Lanmetix.Droid.Resource.Id.label_version;
			global::HockeyApp.Resource.Id.list_attachments = global::Lanmetix.Droid.Resource.Id.list_attachments;
			global::HockeyApp.Resource.Id.list_feedback_messages = global::Lanmetix.Droid.Resource.Id.list_feedback_messages;
			global::HockeyApp.Resource.Id.text_headline = global::Lanmetix.Droid.Resource.Id.text_headline;
			global::HockeyApp.Resource.Id.view_header = global::Lanmetix.Droid.Resource.Id.view_header;
			global::HockeyApp.Resource.Id.web_update_details = global::Lanmetix.Droid.Resource.Id.web_update_details;
			global::HockeyApp.Resource.Id.wrapper_attachments = global::Lanmetix.Droid.Resource.Id.wrapper_attachments;
			global::HockeyApp.Resource.Id.wrapper_feedback = global::Lanmetix.Droid.Resource.Id.wrapper_feedback;
			global::HockeyApp.Resource.Id.wrapper_feedback_scroll = global::Lanmetix.Droid.Resource.Id.wrapper_feedback_scroll;
			global::HockeyApp.Resource.Id.wrapper_messages = global::Lanmetix.Droid.Resource.Id.wrapper_messages;
			global::HockeyApp.Resource.Id.wrapper_messages_buttons = global::Lanmetix.Droid.Resource.Id.wrapper_messages_buttons;
			global::HockeyApp.Resource.Layout.hockeyapp_activity_expiry_info = global::Lanmetix.Droid.Resource.Layout.hockeyapp_activity_expiry_info;
			global::HockeyApp.Resource.Layout.hockeyapp_activity_feedback = global::Lanmetix.Droid.Resource.Layout.hockeyapp_activity_feedback;
			global::HockeyApp.Resource.Layout.hockeyapp_activity_login = global::Lanmetix.Droid.Resource.Layout.hockeyapp_activity_login;
			global::HockeyApp.Resource.Layout.hockeyapp_fragment_update = global::Lanmetix.Droid.Resource.Layout.hockeyapp_fragment_update;
			global::HockeyApp.Resource.Layout.hockeyapp_view_feedback_message = global::Lanmetix.Droid.Resource.Layout.hockeyapp_view_feedback_message;
			global::HockeyApp.Resource.String.hockeyapp_crash_dialog_app_name_fallback = global::Lanmetix.Droid.Resource.String.hockeyapp_crash_dialog_app_name_fallback;
			global::HockeyApp.Resource.String.hockeyapp_crash_dialog_message = global::Lanmetix.Droid.Resource.String.hockeyapp_crash_dialog_message;
			global::HockeyApp.Resource.String.hockeyapp_crash_dialog_negative_button = global::Lanmetix.Droid.Resource.String.hockeyapp_crash_dialog_negative_button;
			global::HockeyApp.Resource.String.hockeyapp_crash_dialog_neutral_button = global::Lanmetix.Droid.Resource.String.hockeyapp_crash_dialog_neutral_button;
			global::HockeyApp.Resource.String.hockeyapp_crash_dialog_positive_button = global::Lanmetix.Droid.Resource.String.hockeyapp_crash_dialog_positive_button;
			global::HockeyApp.Resource.String.hockeyapp_crash_dialog_title = global::Lanmetix.Droid.Resource.String.hockeyapp_crash_dialog_title;
			global::HockeyApp.Resource.String.hockeyapp_dialog_error_message = global::Lanmetix.Droid.Resource.String.hockeyapp_dialog_error_message;
			global::HockeyApp.Resource.String.hockeyapp_dialog_error_title = global::Lanmetix.Droid.Resource.String.hockeyapp_dialog_error_title;
			global::HockeyApp.Resource.String.hockeyapp_dialog_positive_button = global::Lanmetix.Droid.Resource.String.hockeyapp_dialog_positive_button;
			global::HockeyApp.Resource.String.hockeyapp_download_failed_dialog_message = global::Lanmetix.Droid.Resource.String.hockeyapp_download_failed_dialog_message;
			global::HockeyApp.Resource.String.hockeyapp_download_failed_dialog_negative_button = global::Lanmetix.Droid.Resource.String.hockeyapp_download_failed_dialog_negative_button;
			global::HockeyApp.Resource.String.hockeyapp_download_failed_dialog_positive_button = global::Lanmetix.Droid.Resource.String.hockeyapp_download_failed_dialog_positive_button;
			global::HockeyApp.Resource.String.hockeyapp_download_failed_dialog_title = global::Lanmetix.Droid.Resource.String.hockeyapp_download_failed_dialog_title;
			global::HockeyApp.Resource.String.hockeyapp_error_install_form_unknown_sources_disabled = global::Lanmetix.Droid.Resource.String.hockeyapp_error_install_form_unknown_sources_disabled;
			global::HockeyApp.Resource.String.hockeyapp_error_no_external_storage_permission = global::Lanmetix.Droid.Resource.String.hockeyapp_error_no_external_storage_permission;
			global::HockeyApp.Resource.String.hockeyapp_error_no_network_message = global::Lanmetix.Droid.Resource.String.hockeyapp_error_no_network_message;
			global::HockeyApp.Resource.String.hockeyapp_expiry_info_text = global::Lanmetix.Droid.Resource.String.hockeyapp_expiry_info_text;
			global::HockeyApp.Resource.String.hockeyapp_expiry_info_title = global::Lanmetix.Droid.Resource.String.hockeyapp_expiry_info_title;
			global::HockeyApp.Resource.String.hockeyapp_feedback_attach_file = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_attach_file;
			global::HockeyApp.Resource.String.hockeyapp_feedback_attach_picture = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_attach_picture;
			global::HockeyApp.Resource.String.hockeyapp_feedback_attachment_added = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_attachment_added;
			global::HockeyApp.Resource.String.hockeyapp_feedback_attachment_button_text = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_attachment_button_text;
			global::HockeyApp.Resource.String.hockeyapp_feedback_attachment_error = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_attachment_error;
			global::HockeyApp.Resource.String.hockeyapp_feedback_attachment_loading = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_attachment_loading;
			global::HockeyApp.Resource.String.hockeyapp_feedback_attachment_remove_description = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_attachment_remove_description;
			global::HockeyApp.Resource.String.hockeyapp_feedback_attachment_removed = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_attachment_removed;
			global::HockeyApp.Resource.String.hockeyapp_feedback_email_hint = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_email_hint;
			global::HockeyApp.Resource.String.hockeyapp_feedback_email_hint_required = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_email_hint_required;
			global::HockeyApp.Resource.String.hockeyapp_feedback_fetching_feedback_text = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_fetching_feedback_text;
			global::HockeyApp.Resource.String.hockeyapp_feedback_last_updated_text = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_last_updated_text;
			global::HockeyApp.Resource.String.hockeyapp_feedback_max_attachments_allowed = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_max_attachments_allowed;
			global::HockeyApp.Resource.String.hockeyapp_feedback_message_hint = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_message_hint;
			global::HockeyApp.Resource.String.hockeyapp_feedback_message_hint_required = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_message_hint_required;
			global::HockeyApp.Resource.String.hockeyapp_feedback_name_hint = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_name_hint;
			global::HockeyApp.Resource.String.hockeyapp_feedback_name_hint_required = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_name_hint_required;
			global::HockeyApp.Resource.String.hockeyapp_feedback_new_answer_notification_message = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_new_answer_notification_message;
			global::HockeyApp.Resource.String.hockeyapp_feedback_notification_channel = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_notification_channel;
			global::HockeyApp.Resource.String.hockeyapp_feedback_notification_title = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_notification_title;
			global::HockeyApp.Resource.String.hockeyapp_feedback_refresh_button_text = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_refresh_button_text;
			global::HockeyApp.Resource.String.hockeyapp_feedback_response_button_text = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_response_button_text;
			global::HockeyApp.Resource.String.hockeyapp_feedback_screenshot_fail = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_screenshot_fail;
			global::HockeyApp.Resource.String.hockeyapp_feedback_screenshot_notification_message = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_screenshot_notification_message;
			global::HockeyApp.Resource.String.hockeyapp_feedback_select_file = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_select_file;
			global::HockeyApp.Resource.String.hockeyapp_feedback_select_picture = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_select_picture;
			global::HockeyApp.Resource.String.hockeyapp_feedback_send_button_text = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_send_button_text;
			global::HockeyApp.Resource.String.hockeyapp_feedback_send_generic_error = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_send_generic_error;
			global::HockeyApp.Resource.String.hockeyapp_feedback_send_network_error = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_send_network_error;
			global::HockeyApp.Resource.String.hockeyapp_feedback_sending_feedback_text = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_sending_feedback_text;
			global::HockeyApp.Resource.String.hockeyapp_feedback_sent_toast = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_sent_toast;
			global::HockeyApp.Resource.String.hockeyapp_feedback_subject_hint = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_subject_hint;
			global::HockeyApp.Resource.String.hockeyapp_feedback_subject_hint_required = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_subject_hint_required;
			global::HockeyApp.Resource.String.hockeyapp_feedback_title = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_title;
			global::HockeyApp.Resource.String.hockeyapp_feedback_validate_email_empty = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_validate_email_empty;
			global::HockeyApp.Resource.String.hockeyapp_feedback_validate_email_error = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_validate_email_error;
			global::HockeyApp.Resource.String.hockeyapp_feedback_validate_name_error = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_validate_name_error;
			global::HockeyApp.Resource.String.hockeyapp_feedback_validate_subject_error = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_validate_subject_error;
			global::HockeyApp.Resource.String.hockeyapp_feedback_validate_text_error = global::Lanmetix.Droid.Resource.String.hockeyapp_feedback_validate_text_error;
			global::HockeyApp.Resource.String.hockeyapp_login_email_hint_required = global::Lanmetix.Droid.Resource.String.hockeyapp_login_email_hint_required;
			global::HockeyApp.Resource.String.hockeyapp_login_headline_text = global::Lanmetix.Droid.Resource.String.hockeyapp_login_headline_text;
			global::HockeyApp.Resource.String.hockeyapp_login_headline_text_email_only = global::Lanmetix.Droid.Resource.String.hockeyapp_login_headline_text_email_only;
			global::HockeyApp.Resource.String.hockeyapp_login_login_button_text = global::Lanmetix.Droid.Resource.String.hockeyapp_login_login_button_text;
			global::HockeyApp.Resource.String.hockeyapp_login_missing_credentials_toast = global::Lanmetix.Droid.Resource.String.hockeyapp_login_missing_credentials_toast;
			global::HockeyApp.Resource.String.hockeyapp_login_password_hint_required = global::Lanmetix.Droid.Resource.String.hockeyapp_login_password_hint_required;
			global::HockeyApp.Resource.String.hockeyapp_paint_dialog_message = global::Lanmetix.Droid.Resource.String.hockeyapp_paint_dialog_message;
			global::HockeyApp.Resource.String.hockeyapp_paint_dialog_negative_button = global::Lanmetix.Droid.Resource.String.hockeyapp_paint_dialog_negative_button;
			global::HockeyApp.Resource.String.hockeyapp_paint_dialog_neutral_button = global::Lanmetix.Droid.Resource.String.hockeyapp_paint_dialog_neutral_button;
			global::HockeyApp.Resource.String.hockeyapp_paint_dialog_positive_button = global::Lanmetix.Droid.Resource.String.hockeyapp_paint_dialog_positive_button;
			global::HockeyApp.Resource.String.hockeyapp_paint_indicator_toast = global::Lanmetix.Droid.Resource.String.hockeyapp_paint_indicator_toast;
			global::HockeyApp.Resource.String.hockeyapp_paint_menu_clear = global::Lanmetix.Droid.Resource.String.hockeyapp_paint_menu_clear;
			global::HockeyApp.Resource.String.hockeyapp_paint_menu_save = global::Lanmetix.Droid.Resource.String.hockeyapp_paint_menu_save;
			global::HockeyApp.Resource.String.hockeyapp_paint_menu_undo = global::Lanmetix.Droid.Resource.String.hockeyapp_paint_menu_undo;
			global::HockeyApp.Resource.String.hockeyapp_update_already_installed = global::Lanmetix.Droid.Resource.String.hockeyapp_update_already_installed;
			global::HockeyApp.Resource.String.hockeyapp_update_button = global::Lanmetix.Droid.Resource.String.hockeyapp_update_button;
			global::HockeyApp.Resource.String.hockeyapp_update_dialog_message = global::Lanmetix.Droid.Resource.String.hockeyapp_update_dialog_message;
			global::HockeyApp.Resource.String.hockeyapp_update_dialog_negative_button = global::Lanmetix.Droid.Resource.String.hockeyapp_update_dialog_negative_button;
			global::HockeyApp.Resource.String.hockeyapp_update_dialog_positive_button = global::Lanmetix.Droid.Resource.String.hockeyapp_update_dialog_positive_button;
			global::HockeyApp.Resource.String.hockeyapp_update_dialog_title = global::Lanmetix.Droid.Resource.String.hockeyapp_update_dialog_title;
			global::HockeyApp.Resource.String.hockeyapp_update_loading = global::Lanmetix.Droid.Resource.String.hockeyapp_update_loading;
			global::HockeyApp.Resource.String.hockeyapp_update_mandatory_toast = global::Lanmetix.Droid.Resource.String.hockeyapp_update_mandatory_toast;
			global::HockeyApp.Resource.String.hockeyapp_update_newest_version = global::Lanmetix.Droid.Resource.String.hockeyapp_update_newest_version;
			global::HockeyApp.Resource.String.hockeyapp_update_no_info = global::Lanmetix.Droid.Resource.String.hockeyapp_update_no_info;
			global::HockeyApp.Resource.String.hockeyapp_update_restore = global::Lanmetix.Droid.Resource.String.hockeyapp_update_restore;
			global::HockeyApp.Resource.String.hockeyapp_update_title = global::Lanmetix.Droid.Resource.String.hockeyapp_update_title;
			global::HockeyApp.Resource.String.hockeyapp_update_unknown_size = global::Lanmetix.Droid.Resource.String.hockeyapp_update_unknown_size;
			global::HockeyApp.Resource.String.hockeyapp_update_version = global::Lanmetix.Droid.Resource.String.hockeyapp_update_version;
			global::HockeyApp.Resource.String.hockeyapp_update_version_details_label = global::Lanmetix.Droid.Resource.String.hockeyapp_update_version_details_label;
			global::HockeyApp.Resource.String.library_name = global::Lanmetix.Droid.Resource.String.library_name;
			global::HockeyApp.Resource.Style.HockeyApp_ButtonStyle = global::Lanmetix.Droid.Resource.Style.HockeyApp_ButtonStyle;
			global::HockeyApp.Resource.Style.HockeyApp_EditTextStyle = global::Lanmetix.Droid.Resource.Style.HockeyApp_EditTextStyle;
			global::HockeyApp.Resource.Style.HockeyApp_SingleLineInputStyle = global::Lanmetix.Droid.Resource.Style.HockeyApp_SingleLineInputStyle;
			global::SQLite.Net.Platform.XamarinAndroid.Resource.String.ApplicationName = global::Lanmetix.Droid.Resource.String.ApplicationName;
			global::SQLite.Net.Platform.XamarinAndroid.Resource.String.Hello = global::Lanmetix.Droid.Resource.String.Hello;
			global::SQLite.Net.Platform.XamarinAndroidN.Resource.String.ApplicationName = global::Lanmetix.Droid.Resource.String.ApplicationName;
			global::SQLite.Net.Platform.XamarinAndroidN.Resource.String.Hello = global::Lanmetix.Droid.Resource.String.Hello;
			global::WizarDroid.NET.Resource.Id.horizontal_line = global::Lanmetix.Droid.Resource.Id.horizontal_line;
			global::WizarDroid.NET.Resource.Id.step_container = global::Lanmetix.Droid.Resource.Id.step_container;
			global::WizarDroid.NET.Resource.Id.vertical_line = global::Lanmetix.Droid.Resource.Id.vertical_line;
			global::WizarDroid.NET.Resource.Id.wizard_button_bar = global::Lanmetix.Droid.Resource.Id.wizard_button_bar;
			global::WizarDroid.NET.Resource.Id.wizard_next_button = global::Lanmetix.Droid.Resource.Id.wizard_next_button;
			global::WizarDroid.NET.Resource.Id.wizard_previous_button = global::Lanmetix.Droid.Resource.Id.wizard_previous_button;
			global::WizarDroid.NET.Resource.Layout.wizardroid_basic_wizard = global::Lanmetix.Droid.Resource.Layout.wizardroid_basic_wizard;
			global::WizarDroid.NET.Resource.String.action_finish = global::Lanmetix.Droid.Resource.String.action_finish;
			global::WizarDroid.NET.Resource.String.action_next = global::Lanmetix.Droid.Resource.String.action_next;
			global::WizarDroid.NET.Resource.String.action_previous = global::Lanmetix.Droid.Resource.String.action_previous;
		}

		public class Animation
		{
			// aapt resource value: 0x7f040000
			public const int abc_fade_in = 2130968576;

			// aapt resource value: 0x7f040001
			public const int abc_fade_out = 2130968577;

			// aapt resource value: 0x7f040002
			public const int abc_grow_fade_in_from_bottom = 2130968578;

			// aapt resource value: 0x7f040003
			public const int abc_popup_enter = 2130968579;

			// aapt resource value: 0x7f040004
			public const int abc_popup_exit = 2130968580;

			// aapt resource value: 0x7f040005
			public const int abc_shrink_fade_out_from_bottom = 2130968581;

			// aapt resource value: 0x7f040006
			public const int abc_slide_in_bottom = 2130968582;

			// aapt resource value: 0x7f040007
			public const int abc_slide_in_top = 2130968583;

			// aapt resource value: 0x7f040008
			public const int abc_slide_out_bottom = 2130968584;

			// aapt resource value: 0x7f040009
			public const int abc_slide_out_top = 2130968585;

			// aapt resource value: 0x7f04000a
			public const int design_bottom_sheet_slide_in = 2130968586;

			// aapt resource value: 0x7f04000b
			public const int design_bottom_sheet_slide_out = 2130968587;

			// aapt resource value: 0x7f04000c
			public const int design_snackbar_in = 2130968588;

			// aapt resource value: 0x7f04000d
			public const int design_snackbar_out = 2130968589;

			// aapt resource value: 0x7f04000e
			public const int tooltip_enter = 2130968590;

			// aapt resource value: 0x7f04000f
			public const int tooltip_exit = 2130968591;

			static Animation()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Animation()
			{
			}
		}

		public class Animator
		{
			// aapt resource value: 0x7f050000
			public const int design_appbar_state_list_animator = 2131034112;

			static Animator()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Animator()
			{
			}
		}

		public class Array
		{
			// aapt resource value: 0x7f100000
			public const int citys_list_preferences = 2131755008;

			// aapt resource value: 0x7f100001
			public const int citys_list_values_preferences = 2131755009;

			// aapt resource value: 0x7f100002
			public const int kalls_list_preferences = 2131755010;

			// aapt resource value: 0x7f10000c
			public const int kalls_list_preferences_ondayfragment = 2131755020;

			// aapt resource value: 0x7f100003
			public const int kalls_list_preferences_result = 2131755011;

			// aapt resource value: 0x7f100004
			public const int kalls_list_values_preferences = 2131755012;

			// aapt resource value: 0x7f100007
			public const int kalls_list_values_preferences2 = 2131755015;

			// aapt resource value: 0x7f100011
			public const int kalls_list_values_preferences_hindi = 2131755017;

			// aapt resource value: 0x7f100010
			public const int kalls_list_values_preferences_telugu = 2131755016;

			// aapt resource value: 0x7f100005
			public const int lang_list_preferences = 2131755013;

			// aapt resource value: 0x7f100006
			public const int lang_list_values_preferences = 2131755014;

			// aapt resource value: 0x7f100012
			public const int lang_selection_array = 2131755018;

			// aapt resource value: 0x7f100017
			public const int languages = 2131755023;

			// aapt resource value: 0x7f100013
			public const int loc_selection_array = 2131755019;

			// aapt resource value: 0x7f100016
			public const int places_array = 2131755022;

			// aapt resource value: 0x7f100015
			public const int places_array1 = 2131755021;

			// aapt resource value: 0x7f100010
			public const int locationsNew = 2131755024;

			static Array()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Array()
			{
			}
		}

		public class Color
		{
			// aapt resource value: 0x7f0b0000
			public const int colorPrimaryDark = 2131427328;

			// aapt resource value: 0x7f0b0001
			public const int hockeyapp_background_header = 2131427329;

			// aapt resource value: 0x7f0b0002
			public const int hockeyapp_background_light = 2131427330;

			// aapt resource value: 0x7f0b0003
			public const int hockeyapp_background_white = 2131427331;

			// aapt resource value: 0x7f0b0004
			public const int hockeyapp_button_background = 2131427332;

			// aapt resource value: 0x7f0b0005
			public const int hockeyapp_button_background_pressed = 2131427333;

			// aapt resource value: 0x7f0b0006
			public const int hockeyapp_button_background_selected = 2131427334;

			// aapt resource value: 0x7f0b0007
			public const int hockeyapp_text_black = 2131427335;

			// aapt resource value: 0x7f0b0008
			public const int hockeyapp_text_light = 2131427336;

			// aapt resource value: 0x7f0b0009
			public const int hockeyapp_text_normal = 2131427337;

			// aapt resource value: 0x7f0b000a
			public const int hockeyapp_text_white = 2131427338;

			// aapt resource value: 0x7f0b000b
			public const int splashHeaderText = 2131427339;

			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Color()
			{
			}
		}

		public class Drawable
		{
			// aapt resource value: 0x7f020000
			public const int CalHeaderColor = 2130837504;

			// aapt resource value: 0x7f020001
			public const int backgrd = 2130837505;

			// aapt resource value: 0x7f020002
			public const int customshape2 = 2130837506;

			// aapt resource value: 0x7f020003
			public const int customshape3 = 2130837507;

			// aapt resource value: 0x7f020004
			public const int hockeyapp_btn_background = 2130837508;

			// aapt resource value: 0x7f020005
			public const int icon = 2130837509;

			// aapt resource value: 0x7f020006
			public const int layer_list_foreground = 2130837510;

			// aapt resource value: 0x7f020007
			public const int lunar_0 = 2130837511;

			// aapt resource value: 0x7f020008
			public const int lunar_1 = 2130837512;

			// aapt resource value: 0x7f020009
			public const int lunar_10 = 2130837513;

			// aapt resource value: 0x7f02000a
			public const int lunar_11 = 2130837514;

			// aapt resource value: 0x7f02000b
			public const int lunar_12 = 2130837515;

			// aapt resource value: 0x7f02000c
			public const int lunar_13 = 2130837516;

			// aapt resource value: 0x7f02000d
			public const int lunar_14 = 2130837517;

			// aapt resource value: 0x7f02000e
			public const int lunar_15 = 2130837518;

			// aapt resource value: 0x7f02000f
			public const int lunar_16 = 2130837519;

			// aapt resource value: 0x7f020010
			public const int lunar_17 = 2130837520;

			// aapt resource value: 0x7f020011
			public const int lunar_18 = 2130837521;

			// aapt resource value: 0x7f020012
			public const int lunar_19 = 2130837522;

			// aapt resource value: 0x7f020013
			public const int lunar_2 = 2130837523;

			// aapt resource value: 0x7f020014
			public const int lunar_20 = 2130837524;

			// aapt resource value: 0x7f020015
			public const int lunar_21 = 2130837525;

			// aapt resource value: 0x7f020016
			public const int lunar_22 = 2130837526;

			// aapt resource value: 0x7f020017
			public const int lunar_23 = 2130837527;

			// aapt resource value: 0x7f020018
			public const int lunar_24 = 2130837528;

			// aapt resource value: 0x7f020019
			public const int lunar_25 = 2130837529;

			// aapt resource value: 0x7f02001a
			public const int lunar_26 = 2130837530;

			// aapt resource value: 0x7f02001b
			public const int lunar_27 = 2130837531;

			// aapt resource value: 0x7f02001c
			public const int lunar_28 = 2130837532;

			// aapt resource value: 0x7f02001d
			public const int lunar_29 = 2130837533;

			// aapt resource value: 0x7f02001e
			public const int lunar_3 = 2130837534;

			// aapt resource value: 0x7f02001f
			public const int lunar_30 = 2130837535;

			// aapt resource value: 0x7f020020
			public const int lunar_4 = 2130837536;

			// aapt resource value: 0x7f020021
			public const int lunar_5 = 2130837537;

			// aapt resource value: 0x7f020022
			public const int lunar_6 = 2130837538;

			// aapt resource value: 0x7f020023
			public const int lunar_7 = 2130837539;

			// aapt resource value: 0x7f020024
			public const int lunar_8 = 2130837540;

			// aapt resource value: 0x7f020025
			public const int lunar_9 = 2130837541;

			// aapt resource value: 0x7f020026
			public const int notification_icon_background = 2130837542;

			// aapt resource value: 0x7f020027
			public const int profile = 2130837543;

			// aapt resource value: 0x7f020028
			public const int you = 2130837544;

			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Drawable()
			{
			}
		}
	}
}
#pragma warning restore 1591
