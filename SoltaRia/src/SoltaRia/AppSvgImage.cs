/*
 * Maps readable C# property names to SVG file names, so views can get an FFImageLoading
 * SvgImageSource by name instead of repeating file strings. Every member is a static, get-only,
 * expression-bodied property whose body is a single SvgImageSource.FromFile call with a fixed file
 * name. Nothing is cached or shared. Each read of a property runs FromFile again, so there is no
 * required initialization order and no state between calls. The string literal, not the property
 * name, decides which asset is requested, so a new icon needs one property whose literal matches
 * the asset's file name exactly.
 */
using FFImageLoading.Svg.Forms;

namespace SoltaRia
{
    /// <summary>
    /// Static, so it cannot be instantiated and is reached only as AppSvgImage.Name. It holds no
    /// fields, only computed properties, so members can be read in any order and by any number of
    /// callers without leaving anything behind in this class.
    /// </summary>
    public static class AppSvgImage
    {
        /// <summary>
        /// The arrow makes this a computed getter, not a field initializer: FromFile runs again on
        /// every read, so two reads of IcAddCircle are two separate calls. A caller that wants to
        /// reuse one result should store it once rather than read the property repeatedly.
        /// </summary>
        public static SvgImageSource IcAddCircle => SvgImageSource.FromFile("ic_add_circle.svg");
        public static SvgImageSource IcChevronRight => SvgImageSource.FromFile("ic_chevron_right.svg");
        /// <summary>
        /// No existence check happens in this class. A missing or misspelled file name still
        /// compiles and shows up only where the returned source is actually loaded.
        /// </summary>
        public static SvgImageSource IcClear => SvgImageSource.FromFile("ic_clear.svg");
        public static SvgImageSource IcBackSpace => SvgImageSource.FromFile("ic_back_space.svg");
        public static SvgImageSource IcBackArrow => SvgImageSource.FromFile("ic_back_arrow.svg");
        public static SvgImageSource IcAdd => SvgImageSource.FromFile("ic_add.svg");
        public static SvgImageSource IcCalendar => SvgImageSource.FromFile("ic_calendar.svg");
        public static SvgImageSource IcCalendarFilled => SvgImageSource.FromFile("ic_calendar_filled.svg");
        public static SvgImageSource IcClock => SvgImageSource.FromFile("ic_clock.svg");
        /// <summary>
        /// The property name and the file name are spelled differently here. Lookup uses only the
        /// literal, so searching the assets by the property name will not find this file.
        /// </summary>
        public static SvgImageSource IcCoworking => SvgImageSource.FromFile("ic_emogi_covorking.svg");
        public static SvgImageSource IcFingerscan => SvgImageSource.FromFile("ic_fingerscan.svg");
        public static SvgImageSource IcArrowDown => SvgImageSource.FromFile("ic_arrow_down.svg");
        /// <summary>
        /// This file name does not follow the property name either. Nothing ties the two together,
        /// so renaming one side means checking the other by hand.
        /// </summary>
        public static SvgImageSource IcObmenoLogo => SvgImageSource.FromFile("mtslogo.svg");
        public static SvgImageSource IcShareTool => SvgImageSource.FromFile("ic_shared.svg");
        /// <summary>
        /// IcEyeOpen and IcEyeClose are two separate assets. This class exposes both and records
        /// nothing about which one is shown, so toggling between them is left to the caller.
        /// </summary>
        public static SvgImageSource IcEyeOpen => SvgImageSource.FromFile("ic_eye_open.svg");
        public static SvgImageSource IcEyeClose => SvgImageSource.FromFile("ic_eye_close.svg");
        public static SvgImageSource IcInfo => SvgImageSource.FromFile("ic_info.svg");
        public static SvgImageSource IcEmail => SvgImageSource.FromFile("ic_email.svg");
        public static SvgImageSource IcSettings => SvgImageSource.FromFile("ic_settings.svg");
        /// <summary>
        /// Several icons come in plain, Modern or Filled variants with distinct file names, for
        /// example IcSettings, IcSettingsModern and this one. Each variant is its own property and
        /// its own asset.
        /// </summary>
        public static SvgImageSource IcModernSettingsFilled => SvgImageSource.FromFile("ic_modern_settings_filled.svg");
        public static SvgImageSource IcQrCodeProfile => SvgImageSource.FromFile("ic_qrcode_profile.svg");
        public static SvgImageSource IcAttachment => SvgImageSource.FromFile("ic_attachment.svg");
        public static SvgImageSource IcExit => SvgImageSource.FromFile("ic_exit.svg");

        /// <summary>
        /// Checked and unchecked are separate files, not one image with a state. Code that reflects
        /// a bool must pick one of these two properties itself.
        /// </summary>
        public static SvgImageSource IcCheckboxChecked => SvgImageSource.FromFile("ic_checkbox_checked.svg");
        public static SvgImageSource IcCheckboxUnchecked => SvgImageSource.FromFile("ic_checkbox_unchecked.svg");

        public static SvgImageSource IcCheck => SvgImageSource.FromFile("ic_check.svg");

        /// <summary>
        /// The six equipment properties share the ic_equipment_ prefix in their file names. A new
        /// equipment kind keeps the pattern by adding one more property with a matching literal.
        /// </summary>
        public static SvgImageSource IcEquipmentClient => SvgImageSource.FromFile("ic_equipment_client.svg");
        public static SvgImageSource IcEquipmentLaptop => SvgImageSource.FromFile("ic_equipment_laptop.svg");
        public static SvgImageSource IcEquipmentMonitor => SvgImageSource.FromFile("ic_equipment_monitor.svg");
        public static SvgImageSource IcEquipmentOther => SvgImageSource.FromFile("ic_equipment_other.svg");
        public static SvgImageSource IcEquipmentPc => SvgImageSource.FromFile("ic_equipment_pc.svg");
        public static SvgImageSource IcEquipmentPhone => SvgImageSource.FromFile("ic_equipment_phone.svg");
        public static SvgImageSource IcSubList => SvgImageSource.FromFile("ic_sublist.svg");

        public static SvgImageSource IcDelete => SvgImageSource.FromFile("ic_delete.svg");
        public static SvgImageSource IcCircleArrow => SvgImageSource.FromFile("ic_circle_arrow.svg");

        public static SvgImageSource IcCreate => SvgImageSource.FromFile("ic_create.svg");
        public static SvgImageSource IcFilters => SvgImageSource.FromFile("ic_filters.svg");
        public static SvgImageSource IcSorting => SvgImageSource.FromFile("ic_sorting.svg");

        /// <summary>
        /// Outline and filled forms are separate properties, such as IcStarOutlined versus IcStar.
        /// Switching a rating display therefore means changing which property is read.
        /// </summary>
        public static SvgImageSource IcThumbUpOutline => SvgImageSource.FromFile("ic_thumb_up_outline.svg");
        public static SvgImageSource IcThumbDownOutline => SvgImageSource.FromFile("ic_thumb_down_outline.svg");
        public static SvgImageSource IcStarOutlined => SvgImageSource.FromFile("ic_star_outlined.svg");
        public static SvgImageSource IcStar => SvgImageSource.FromFile("ic_star.svg");
        public static SvgImageSource IcComment => SvgImageSource.FromFile("ic_comment.svg");
        public static SvgImageSource IcTrash => SvgImageSource.FromFile("ic_trash.svg");
        /// <summary>
        /// IcTrash, IcTrashEmpty and IcDelete are three distinct files. A view shows whichever one
        /// it reads, and nothing here relates them.
        /// </summary>
        public static SvgImageSource IcTrashEmpty => SvgImageSource.FromFile("ic_trash_empty.svg");
        public static SvgImageSource IcEdit => SvgImageSource.FromFile("ic_edit.svg");

        public static SvgImageSource IcUgThumbsUp => SvgImageSource.FromFile("ic_ug_thumbs_up.svg");
        public static SvgImageSource IcPlay => SvgImageSource.FromFile("ic_play.svg");
        public static SvgImageSource IcPause => SvgImageSource.FromFile("ic_pause.svg");
        public static SvgImageSource IcDownload => SvgImageSource.FromFile("ic_download.svg");

        /// <summary>
        /// Members starting with Image rather than Ic point to files whose names start with image_.
        /// That prefix exists only inside the literal, so it must stay in the string.
        /// </summary>
        public static SvgImageSource ImageTalvoNexQr => SvgImageSource.FromFile("image_talvonex_qr.svg");
        public static SvgImageSource ImageIconsbackRounded => SvgImageSource.FromFile("image_iconsback_rounded.svg");
        /// <summary>
        /// The literal is passed as written, including its capital G. Renaming the asset means
        /// updating this string to match it character for character.
        /// </summary>
        public static SvgImageSource ImageIconsbackRoundedPaleGray => SvgImageSource.FromFile("image_iconsback_rounded_paleGray.svg");
        public static SvgImageSource IcMenuDot => SvgImageSource.FromFile("ic_menu_dot.svg");
        public static SvgImageSource IcEye => SvgImageSource.FromFile("ic_eye.svg");
        public static SvgImageSource IcFire => SvgImageSource.FromFile("ic_fire.svg");
        public static SvgImageSource IcLike => SvgImageSource.FromFile("ic_like.svg");
        public static SvgImageSource IcCopy => SvgImageSource.FromFile("ic_copy.svg");

        /// <summary>
        /// The Navy variants sit beside IcPlay and IcPause but point to different files. No color
        /// is set anywhere in this class, so the difference lies only in which file is requested.
        /// </summary>
        public static SvgImageSource IcPlayNavy => SvgImageSource.FromFile("ic_play_navy.svg");
        public static SvgImageSource IcPauseNavy => SvgImageSource.FromFile("ic_pause_navy.svg");
        public static SvgImageSource IcPlacePin => SvgImageSource.FromFile("ic_place_pin.svg");

        public static SvgImageSource IcSendOutline => SvgImageSource.FromFile("ic_send_outline.svg");
        public static SvgImageSource IcLikeOutline => SvgImageSource.FromFile("ic_like_outline.svg");
        public static SvgImageSource IcFileDocument => SvgImageSource.FromFile("ic_file_document.svg");
        public static SvgImageSource IcRemove => SvgImageSource.FromFile("ic_remove.svg");
        public static SvgImageSource IcMenu => SvgImageSource.FromFile("ic_menu.svg");

        /// <summary>
        /// Each circle-shaped status icon in this block maps to its own file. IcClose and
        /// IcCloseCircle, for example, are separate assets chosen by separate properties.
        /// </summary>
        public static SvgImageSource IcClose => SvgImageSource.FromFile("ic_close.svg");
        public static SvgImageSource IcExclamationCircle => SvgImageSource.FromFile("ic_exclamation_circle.svg");
        public static SvgImageSource IcCheckedCircle => SvgImageSource.FromFile("ic_checked_circle.svg");
        public static SvgImageSource IcCloseCircle => SvgImageSource.FromFile("ic_close_circle.svg");
        public static SvgImageSource IcCloseRounded => SvgImageSource.FromFile("ic_close_rounded.svg");
        public static SvgImageSource IcClockCircle => SvgImageSource.FromFile("ic_clock_circle.svg");
        public static SvgImageSource IcShieldCheck => SvgImageSource.FromFile("ic_shield_check.svg");
        public static SvgImageSource IcLightning => SvgImageSource.FromFile("ic_lightning.svg");

        public static SvgImageSource IcCheckSquare => SvgImageSource.FromFile("ic_check_square.svg");
        public static SvgImageSource IcPaperclip => SvgImageSource.FromFile("ic_paperclip.svg");
        public static SvgImageSource IcFolderOpen => SvgImageSource.FromFile("ic_folder_open.svg");

        /// <summary>
        /// Enabled and disabled checkbox states each get a checked and an unchecked file. Together
        /// with IcCheckboxChecked and IcCheckboxUnchecked above, that makes six checkbox
        /// properties, and picking among them is left entirely to callers.
        /// </summary>
        public static SvgImageSource IcCheckboxEnabledChecked => SvgImageSource.FromFile("ic_checkbox_enabled_checked.svg");
        public static SvgImageSource IcCheckboxEnabledUnchecked => SvgImageSource.FromFile("ic_checkbox_enabled_unchecked.svg");

        public static SvgImageSource IcCheckboxDisabledChecked => SvgImageSource.FromFile("ic_checkbox_disabled_checked.svg");
        public static SvgImageSource IcCheckboxDisabledUnchecked => SvgImageSource.FromFile("ic_checkbox_disabled_unchecked.svg");

        /// <summary>
        /// These are the transport-mode icons. IcSpeedBoat's file is ic_speedboat.svg with no
        /// underscore between the words, so the literal has to be copied rather than derived from
        /// the PascalCase name.
        /// </summary>
        public static SvgImageSource IcCar => SvgImageSource.FromFile("ic_car.svg");
        public static SvgImageSource IcBus => SvgImageSource.FromFile("ic_bus.svg");
        public static SvgImageSource IcBoat => SvgImageSource.FromFile("ic_boat.svg");
        public static SvgImageSource IcSpeedBoat => SvgImageSource.FromFile("ic_speedboat.svg");
        public static SvgImageSource IcAirplane => SvgImageSource.FromFile("ic_airplane.svg");
        public static SvgImageSource IcTrainFast => SvgImageSource.FromFile("ic_train_fast.svg");
        public static SvgImageSource IcBag => SvgImageSource.FromFile("ic_bag.svg");

        public static SvgImageSource IcArrowRight => SvgImageSource.FromFile("ic_arrow_right.svg");

        public static SvgImageSource IcPerson => SvgImageSource.FromFile("ic_person.svg");
        public static SvgImageSource IcDocumentDuo => SvgImageSource.FromFile("ic_document_duo.svg");

        public static SvgImageSource IcImportantDevices => SvgImageSource.FromFile("ic_important_devices.svg");

        public static SvgImageSource IcMobile => SvgImageSource.FromFile("ic_mobile.svg");
        public static SvgImageSource IcCloud => SvgImageSource.FromFile("ic_cloud.svg");
        public static SvgImageSource IcLeaf => SvgImageSource.FromFile("ic_leaf.svg");

        public static SvgImageSource IcFileAttach => SvgImageSource.FromFile("ic_file_attach.svg");

        public static SvgImageSource IcWarning => SvgImageSource.FromFile("ic_warning.svg");
        public static SvgImageSource ImageObmenoHashtagTogether => SvgImageSource.FromFile("image_obmeno_hashtag_together.svg");

        public static SvgImageSource IcTimeCircle => SvgImageSource.FromFile("ic_time_circle.svg");
        public static SvgImageSource IcStopCircle => SvgImageSource.FromFile("ic_stop_circle.svg");
        public static SvgImageSource IcCrossCircle => SvgImageSource.FromFile("ic_cross_circle.svg");

        public static SvgImageSource IcLock => SvgImageSource.FromFile("ic_lock.svg");

        public static SvgImageSource IcMetro => SvgImageSource.FromFile("ic_metro.svg");
        public static SvgImageSource IcHumanWalk => SvgImageSource.FromFile("ic_human_walk.svg");

        public static SvgImageSource IcDoor => SvgImageSource.FromFile("ic_door.svg");
        public static SvgImageSource IcStairs => SvgImageSource.FromFile("ic_stairs.svg");
        public static SvgImageSource IcHotel => SvgImageSource.FromFile("ic_hotel.svg");

        public static SvgImageSource IcSeatPassenger => SvgImageSource.FromFile("ic_seat_passenger.svg");

        public static SvgImageSource IcSaveDoc => SvgImageSource.FromFile("ic_save_doc.svg");

        /// <summary>
        /// The spinner comes back as a plain source like every other member. Nothing in this class
        /// animates or rotates it.
        /// </summary>
        public static SvgImageSource IcSpinner => SvgImageSource.FromFile("ic_spinner.svg");

        public static SvgImageSource IcSign => SvgImageSource.FromFile("ic_sign.svg");

        public static SvgImageSource IcFlag => SvgImageSource.FromFile("ic_flag.svg");
        public static SvgImageSource IcMap => SvgImageSource.FromFile("ic_map.svg");

        public static SvgImageSource IcPeople => SvgImageSource.FromFile("ic_people.svg");
        public static SvgImageSource IcMinus => SvgImageSource.FromFile("ic_minus.svg");
        public static SvgImageSource IcPen => SvgImageSource.FromFile("ic_pen.svg");

        /// <summary>
        /// Radio buttons follow the checkbox scheme: two enabled and two disabled files, one for
        /// each checked state, chosen by the caller.
        /// </summary>
        public static SvgImageSource IcRadioButtonEnabledChecked => SvgImageSource.FromFile("ic_radio_button_enabled_checked.svg");
        public static SvgImageSource IcRadioButtonEnabledUnchecked => SvgImageSource.FromFile("ic_radio_button_enabled_unchecked.svg");

        public static SvgImageSource IcRadioButtonDisabledChecked => SvgImageSource.FromFile("ic_radio_button_disabled_checked.svg");
        public static SvgImageSource IcRadioButtonDisabledUnchecked => SvgImageSource.FromFile("ic_radio_button_disabled_unchecked.svg");

        /// <summary>
        /// Modern-prefixed properties sit alongside similarly named ones, such as IcInfo,
        /// IcModernInfo and IcInfoCircle. Each is a distinct file, so swapping one for another in a
        /// view changes only that view's asset.
        /// </summary>
        public static SvgImageSource IcModernArrowLeft => SvgImageSource.FromFile("ic_modern_arrow_left.svg");
        public static SvgImageSource IcModernArrowRight => SvgImageSource.FromFile("ic_modern_arrow_right.svg");
        public static SvgImageSource IcTriangleArrowsUpAndDown => SvgImageSource.FromFile("ic_triangle_arrows_up_and_down.svg");
        public static SvgImageSource IcBell => SvgImageSource.FromFile("ic_bell.svg");
        /// <summary>
        /// The bell with an indicator is a separate file. Showing a marker therefore means
        /// switching to this property, since nothing in this class overlays one image on another.
        /// </summary>
        public static SvgImageSource IcBellWithIndicator => SvgImageSource.FromFile("ic_bell_with_indicator.svg");
        public static SvgImageSource IcModernLock => SvgImageSource.FromFile("ic_modern_lock.svg");
        public static SvgImageSource IcParameters => SvgImageSource.FromFile("ic_parameters.svg");
        public static SvgImageSource IcModernInfo => SvgImageSource.FromFile("ic_modern_info.svg");
        public static SvgImageSource IcModernChevronRight => SvgImageSource.FromFile("ic_modern_chevron_right.svg");
        public static SvgImageSource IcInfoCircle => SvgImageSource.FromFile("ic_info_circle.svg");
        public static SvgImageSource IcQr => SvgImageSource.FromFile("ic_qr.svg");
        public static SvgImageSource IcPrinter => SvgImageSource.FromFile("ic_printer.svg");
        public static SvgImageSource IcPc => SvgImageSource.FromFile("ic_pc.svg");
        public static SvgImageSource IcUpload => SvgImageSource.FromFile("ic_upload.svg");
        public static SvgImageSource IcDiscount => SvgImageSource.FromFile("ic_discount.svg");
        public static SvgImageSource IcAddDevice => SvgImageSource.FromFile("ic_add_device.svg");
        public static SvgImageSource IcCalendarModern => SvgImageSource.FromFile("ic_calendar_modern.svg");
        public static SvgImageSource IcMail => SvgImageSource.FromFile("ic_mail.svg");
        public static SvgImageSource IcQuestionCircle => SvgImageSource.FromFile("ic_question_circle.svg");
        public static SvgImageSource IcSettingsModern => SvgImageSource.FromFile("ic_settings_modern.svg");
        public static SvgImageSource IcShare => SvgImageSource.FromFile("ic_share.svg");
        public static SvgImageSource IcExitModern => SvgImageSource.FromFile("ic_exit_modern.svg");
        public static SvgImageSource IcQrModern => SvgImageSource.FromFile("ic_qr_modern.svg");
        public static SvgImageSource IcDocumentModern => SvgImageSource.FromFile("ic_document_modern.svg");
        public static SvgImageSource IcCall => SvgImageSource.FromFile("ic_call.svg");
        public static SvgImageSource IcMessageBubble => SvgImageSource.FromFile("ic_message_bubble.svg");
        public static SvgImageSource IcModernEmail => SvgImageSource.FromFile("ic_modern_email.svg");
        public static SvgImageSource IcContact => SvgImageSource.FromFile("ic_contact.svg");
        public static SvgImageSource IcModernCopy => SvgImageSource.FromFile("ic_modern_copy.svg");
        public static SvgImageSource IcCompany => SvgImageSource.FromFile("ic_company.svg");
        public static SvgImageSource IcBankCard => SvgImageSource.FromFile("ic_bank_card.svg");
        public static SvgImageSource IcDelivery => SvgImageSource.FromFile("ic_delivery.svg");
        public static SvgImageSource IcIconPeople => SvgImageSource.FromFile("ic_icon_people.svg");
        public static SvgImageSource IcPin => SvgImageSource.FromFile("ic_pin.svg");
        /// <summary>
        /// Unlike most members, this one has neither the Ic nor the Image prefix. Its file name is
        /// the property's words in lower-case snake form.
        /// </summary>
        public static SvgImageSource ProductImagePlaceholder => SvgImageSource.FromFile("product_image_placeholder.svg");

        /// <summary>
        /// IcPeopleFilled pairs with IcPeople above, and its Filled suffix corresponds to _filled
        /// in the literal.
        /// </summary>
        public static SvgImageSource IcBox => SvgImageSource.FromFile("ic_box.svg");
        public static SvgImageSource IcPeopleFilled => SvgImageSource.FromFile("ic_people_filled.svg");
        public static SvgImageSource IcCargo => SvgImageSource.FromFile("ic_cargo.svg");

        /// <summary>
        /// FaceId also has no prefix. As with every member, reading it calls FromFile anew and
        /// returns whatever that call yields.
        /// </summary>
        public static SvgImageSource FaceId => SvgImageSource.FromFile("face_id.svg");
    }
}
