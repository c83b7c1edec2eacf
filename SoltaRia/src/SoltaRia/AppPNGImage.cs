/*
 * Maps fixed image file names to Xamarin.Forms ImageSource values through static, read-only,
 * expression-bodied properties, so views can refer to a bundled picture by property instead of
 * repeating its file name string. Each getter calls ImageSource.FromFile with a literal name, so
 * every read runs that call again; nothing is cached and the class holds no state. The name is
 * resolved against the platform's bundled resources only when a view loads the source, so each
 * literal must match its asset exactly, extension included. The class needs no setup and no order
 * of calls.
 */
using Xamarin.Forms;

namespace SoltaRia
{
    /// <summary>
    /// Contains all bundled raster images defined by their file names as static properties
    /// </summary>
    public static class AppPNGImage
    {
        /// <summary>
        /// The property name and the file name differ here: the getter returns
        /// avatar_placeholder.png, so searching the assets by the property name will not find the
        /// file.
        /// </summary>
        public static ImageSource ImageDefaultUser =>
            ImageSource.FromFile("avatar_placeholder.png");

        /// <summary>
        /// A second avatar picture with its own file, kept apart from ImageDefaultUser. Because
        /// each read builds a new source, comparing two reads of the same property by reference
        /// tells nothing about which picture they show.
        /// </summary>
        public static ImageSource AvatarLoadingPlaceholder =>
            ImageSource.FromFile("avatar_loading_placeholder.png");

        /// <summary>
        /// The onboarding images run from 1 to 6, with the file names following the same index. For
        /// example, ImageOnboarding3 reads image_onboarding3.png. Nothing here builds a name from
        /// an index, so adding a seventh image needs both a new file and a matching property.
        /// </summary>
        public static ImageSource ImageOnboarding1 =>
            ImageSource.FromFile("image_onboarding1.png");

        public static ImageSource ImageOnboarding2 =>
            ImageSource.FromFile("image_onboarding2.png");

        public static ImageSource ImageOnboarding3 =>
            ImageSource.FromFile("image_onboarding3.png");

        public static ImageSource ImageOnboarding4 =>
            ImageSource.FromFile("image_onboarding4.png");

        public static ImageSource ImageOnboarding5 =>
            ImageSource.FromFile("image_onboarding5.png");

        public static ImageSource ImageOnboarding6 =>
            ImageSource.FromFile("image_onboarding6.png");

        /// <summary>
        /// Small and full variants come in pairs with the suffix _small. The full variant on the
        /// next property is a .jpg while its small twin is a .png, so each extension must follow
        /// the actual asset rather than the pattern.
        /// </summary>
        public static ImageSource ImageObmenoPresidentSmall =>
            ImageSource.FromFile("image_obmeno_president_small.png");

        public static ImageSource ImageObmenoPresident =>
            ImageSource.FromFile("image_obmeno_president.jpg");

        /// <summary>
        /// This pair lists the full image before the small one, the reverse of the pair above.
        /// Member order in a static class has no effect on behaviour.
        /// </summary>
        public static ImageSource ImageObmenoItDirector =>
            ImageSource.FromFile("image_obmeno_it_director.png");

        public static ImageSource ImageObmenoItDirectorSmall =>
            ImageSource.FromFile("image_obmeno_it_director_small.png");

        /// <summary>
        /// The property name ImageCompliancCastle is spelled unlike its file
        /// image_compliance_castle.png. Callers must use the property name as written, and the
        /// literal must stay matched to the asset.
        /// </summary>
        public static ImageSource ImageCompliancCastle =>
            ImageSource.FromFile("image_compliance_castle.png");

        /// <summary>
        /// White and black variants of an icon, such as settings here and IcSettingsBlack below,
        /// are separate files. Nothing here reacts to theme or background, so the caller picks the
        /// variant.
        /// </summary>
        public static ImageSource IcSettingsWhite =>
            ImageSource.FromFile("ic_settings_white.png");

        /// <summary>
        /// IcExit and IcLogout further down read different files, ic_exit.png and logout.png, so
        /// the two properties are not interchangeable.
        /// </summary>
        public static ImageSource IcExit =>
            ImageSource.FromFile("ic_exit.png");

        public static ImageSource IcSettingsBlack =>
            ImageSource.FromFile("ic_settings_black.png");

        /// <summary>
        /// The star icons come as a white border, a black border and a white filled version, each
        /// its own file. Showing a toggled state means assigning a different one of these
        /// properties rather than changing a source already handed out.
        /// </summary>
        public static ImageSource IcStarBorderWhite =>
            ImageSource.FromFile("ic_star_border_white.png");

        public static ImageSource IcSearchWhite =>
            ImageSource.FromFile("ic_search_white.png");

        public static ImageSource IcHighlightOffWhite =>
            ImageSource.FromFile("ic_highlight_off_white.png");

        public static ImageSource IcReplyOutline =>
            ImageSource.FromFile("ic_reply_outline.png");

        public static ImageSource IcStarBorderBlack =>
            ImageSource.FromFile("ic_star_border_black.png");

        /// <summary>
        /// The *_uncheck icons for news, service and profile sit beside other icons such as
        /// IcNewsDefault, IcProfile and IcServicesPage further down. Each is a separate file, and
        /// none of these properties switches between states by itself.
        /// </summary>
        public static ImageSource IcNewsUncheck =>
            ImageSource.FromFile("ic_news_uncheck.png");

        public static ImageSource IcContacts =>
            ImageSource.FromFile("ic_contacts.png");

        public static ImageSource IcServiceUncheck =>
            ImageSource.FromFile("ic_service_uncheck.png");

        public static ImageSource IcProfileUncheck =>
            ImageSource.FromFile("ic_profile_uncheck.png");

        /// <summary>
        /// The file name does not follow the property name. To rename the asset, edit this string
        /// and leave the property as it is.
        /// </summary>
        public static ImageSource ObmenoCompanyLogo =>
            ImageSource.FromFile("mtscompanylogo.png");

        /// <summary>
        /// IcQR and IcQrCodeProfile below read two different files, ic_qr_code.png and
        /// ic_qr_code_profile.png.
        /// </summary>
        public static ImageSource IcQR =>
            ImageSource.FromFile("ic_qr_code.png");

        public static ImageSource IcLogout =>
            ImageSource.FromFile("logout.png");

        /// <summary>
        /// The literal is ic_cheklist_default.png, spelled unlike the property. It must match the
        /// bundled asset letter for letter, so it cannot be changed without renaming the file too.
        /// </summary>
        public static ImageSource IcChecklist =>
            ImageSource.FromFile("ic_cheklist_default.png");

        public static ImageSource IcDocuments =>
            ImageSource.FromFile("ic_documents_default.png");

        public static ImageSource IcSendComment =>
            ImageSource.FromFile("ic_sendcomment.png");

        public static ImageSource IcQrCodeProfile =>
            ImageSource.FromFile("ic_qr_code_profile.png");

        public static ImageSource IcListStructureEye =>
            ImageSource.FromFile("ic_list_structure_eye.png");

        /// <summary>
        /// Like logout.png, this file has no ic_ prefix. The prefix is only a naming habit;
        /// FromFile needs the literal exactly.
        /// </summary>
        public static ImageSource IcChevron =>
            ImageSource.FromFile("chevron.png");

        public static ImageSource IcObmenoEggLogo =>
            ImageSource.FromFile("ic_obmeno_egg_logo.png");

        public static ImageSource IcRedFolder =>
            ImageSource.FromFile("ic_red_folder.png");

        public static ImageSource IcStarFilledWhite =>
            ImageSource.FromFile("ic_star_filled_white.png");

        public static ImageSource IcIda =>
            ImageSource.FromFile("ic_ida.png");

        public static ImageSource IcUniversalGateway =>
            ImageSource.FromFile("ic_universal_gateway.png");

        /// <summary>
        /// Like every entry, this yields only a source. Size, aspect and cropping are set by the
        /// view that displays it.
        /// </summary>
        public static ImageSource ImageTelegramBannerBackground =>
            ImageSource.FromFile("image_telegram_banner_background.png");

        // Emoji
        public static ImageSource ImageEmojiCoworking =>
            ImageSource.FromFile("image_emoji_coworking.png");

        /// <summary>
        /// Most entries from here on are emoji pictures in two file families: ImageEmoji*
        /// properties mostly read image_emoji_* files and IcEmoji* properties read ic_emoji_*
        /// files. A few exceptions, such as ImageEmojiPButton, cross over.
        /// </summary>
        public static ImageSource ImageEmojiThumbsUp =>
            ImageSource.FromFile("image_emoji_thumbs_up.png");

        public static ImageSource ImageEmojiGlobeWithMeridians =>
            ImageSource.FromFile("image_emoji_globe_with_meridians.png");

        /// <summary>
        /// This property and IcEmojiOpenedMailboxWithLoweredFlag below read different files that
        /// differ by their image_ and ic_ prefixes. Both files say open where the property names
        /// say Opened.
        /// </summary>
        public static ImageSource ImageEmojiOpenedMailboxWithLoweredFlag =>
            ImageSource.FromFile("image_emoji_open_mailbox_with_lowered_flag.png");

        public static ImageSource ImageEmojiWarning =>
            ImageSource.FromFile("image_emoji_warning.png");

        public static ImageSource IcEmojiBackpack =>
            ImageSource.FromFile("ic_emoji_backpack.png");

        public static ImageSource IcEmojiEmail =>
            ImageSource.FromFile("ic_emoji_email.png");

        public static ImageSource IcEmojiGuitar =>
            ImageSource.FromFile("ic_emoji_guitar.png");

        public static ImageSource IcEmojiPhone =>
            ImageSource.FromFile("ic_emoji_phone.png");

        public static ImageSource IcEmojiMaleOfficeWorker =>
            ImageSource.FromFile("ic_emoji_male_office_worker.png");

        public static ImageSource IcEmojiPartyPopper =>
            ImageSource.FromFile("ic_emoji_party_popper.png");

        public static ImageSource IcEmojiLuggage =>
            ImageSource.FromFile("ic_emoji_luggage.png");

        /// <summary>
        /// IcEmojiCoworking reads ic_emoji_covorking.png, while ImageEmojiCoworking reads
        /// image_emoji_coworking.png. The two literals differ by more than the prefix, so each must
        /// match its own asset.
        /// </summary>
        public static ImageSource IcEmojiCoworking =>
            ImageSource.FromFile("ic_emoji_covorking.png");

        public static ImageSource IcEmojiFire =>
            ImageSource.FromFile("ic_emoji_fire.png");

        public static ImageSource IcEmojiPoliceCarLight =>
            ImageSource.FromFile("ic_emoji_police_car_light.png");

        public static ImageSource IcEmojiClosedMailboxWithLoweredFlag =>
            ImageSource.FromFile("ic_emoji_closed_mailbox_with_lowered_flag.png");

        public static ImageSource IcEmojiOpenedMailboxWithLoweredFlag =>
            ImageSource.FromFile("ic_emoji_open_mailbox_with_lowered_flag.png");

        public static ImageSource IcEmojiEnvelopeWithDownwardsArrowAbove =>
            ImageSource.FromFile("ic_emoji_envelope_with_downwards_arrow_above.png");

        public static ImageSource IcEmojiStar =>
            ImageSource.FromFile("ic_emoji_star.png");

        public static ImageSource IcEmojiGlobeWithMeridians =>
            ImageSource.FromFile("ic_emoji_globe_with_meridians.png");

        public static ImageSource IcEmojiWarning =>
            ImageSource.FromFile("ic_emoji_warning.png");

        public static ImageSource IcEmojiCompliance =>
            ImageSource.FromFile("ic_emoji_compliance.png");

        public static ImageSource IcEmojiPageFacing =>
            ImageSource.FromFile("ic_emoji_page_facing.png");

        public static ImageSource IcEmojiComplianceEmpty =>
            ImageSource.FromFile("ic_emoji_compliance_empty.png");

        public static ImageSource IcEmojiExclamationMark =>
            ImageSource.FromFile("ic_emoji_exclamation_mark.png");

        public static ImageSource IcEmojiCompass =>
            ImageSource.FromFile("ic_emoji_compass.png");

        public static ImageSource IcEmojiGraduationCap =>
            ImageSource.FromFile("ic_emoji_graduation_cap.png");

        public static ImageSource IcEmojiMobilePhone =>
            ImageSource.FromFile("ic_emoji_mobile_phone.png");

        /// <summary>
        /// This property and IcEmojiBaloon on the next entry read files whose names do not follow
        /// the property names. The mapping exists only in these literals, so a caller picking by
        /// property name gets whatever file is written here.
        /// </summary>
        public static ImageSource IcEmojiGift =>
            ImageSource.FromFile("ic_emoji_rtk.png");

        public static ImageSource IcEmojiBaloon =>
            ImageSource.FromFile("ic_emoji_smart.png");

        public static ImageSource IcEmojiFaceWithMonocle =>
            ImageSource.FromFile("ic_emoji_face_with_monocle.png");

        public static ImageSource IcEmojiPersonalComputer =>
            ImageSource.FromFile("ic_emoji_personal_computer.png");

        public static ImageSource IcEmojiWritingHand =>
            ImageSource.FromFile("ic_emoji_writing_hand.png");

        public static ImageSource IcEmojiPaperclip =>
            ImageSource.FromFile("ic_emoji_paperclip.png");

        public static ImageSource IcEmojiJoggler =>
            ImageSource.FromFile("ic_emoji_joggler.png");

        public static ImageSource IcEmojiWhiteHeavyCheckMark =>
            ImageSource.FromFile("ic_emoji_white_heavy_check_mark.png");

        public static ImageSource IcEmojiLinkSymbol =>
            ImageSource.FromFile("ic_emoji_link_symbol.png");

        public static ImageSource IcEmojiEnvelope =>
            ImageSource.FromFile("ic_emoji_envelope.png");

        public static ImageSource IcEmojiBriefcase =>
            ImageSource.FromFile("ic_emoji_briefcase.png");

        public static ImageSource IcEmojiNewspaper =>
            ImageSource.FromFile("ic_emoji_newspaper.png");

        public static ImageSource IcEmojiThermometer =>
            ImageSource.FromFile("ic_emoji_thermometer.png");

        public static ImageSource IcEmojiTablet =>
            ImageSource.FromFile("ic_emoji_tablet.png");

        public static ImageSource IcEmojiBustInSilhouette =>
            ImageSource.FromFile("ic_emoji_bust_in_silhouette.png");

        public static ImageSource IcEmojiPersonRaisingHand =>
            ImageSource.FromFile("ic_emoji_person_raising_hand.png");

        /// <summary>
        /// Not every entry under the emoji heading is an emoji; chatbot, shield and other icons are
        /// mixed in. The heading comment groups nothing in code.
        /// </summary>
        public static ImageSource IcImageChatbot =>
            ImageSource.FromFile("ic_image_chatbot.png");

        public static ImageSource IcShield =>
            ImageSource.FromFile("ic_shield.png");

        public static ImageSource IcEmojiHospital =>
            ImageSource.FromFile("ic_emoji_hospital.png");

        public static ImageSource IcEmojiClassicalBuilding =>
            ImageSource.FromFile("ic_emoji_classical_building.png");

        public static ImageSource IcEmojiOfficeBuilding =>
            ImageSource.FromFile("ic_emoji_office_building.png");

        public static ImageSource IcEmojiDirectHit =>
            ImageSource.FromFile("ic_emoji_direct_hit.png");

        public static ImageSource IcEmojiEyes =>
            ImageSource.FromFile("ic_emoji_eyes.png");

        public static ImageSource IcEmojiThreeOClock =>
            ImageSource.FromFile("ic_emoji_three_o_clock.png");

        public static ImageSource IcEmojiMagnifier =>
            ImageSource.FromFile("ic_emoji_magnifier.png");

        public static ImageSource IcEmojiSpeechBalloon =>
            ImageSource.FromFile("ic_emoji_speech_balloon.png");

        public static ImageSource IcEmojiLightBulb =>
            ImageSource.FromFile("ic_emoji_light_bulb.png");

        public static ImageSource IcEmojiHammerAndWrench =>
            ImageSource.FromFile("ic_emoji_hammer_and_wrench.png");

        public static ImageSource IcEmojiProhibited =>
            ImageSource.FromFile("ic_emoji_prohibited.png");

        public static ImageSource IcEmojiExplodingHead =>
            ImageSource.FromFile("ic_emoji_exploding_head.png");

        public static ImageSource IcEmojiBallotBoxWithBallot =>
            ImageSource.FromFile("ic_emoji_ballot_box_with_ballot.png");

        public static ImageSource IcEmojiSparkles =>
            ImageSource.FromFile("ic_emoji_sparkles.png");

        /// <summary>
        /// The five Ida images are named newbie, scholar, expert, professional and guru. No code
        /// here orders or ranks them, so any progression between them is decided by the callers.
        /// </summary>
        public static ImageSource ImageIdaNewbie =>
            ImageSource.FromFile("image_ida_newbie.png");

        public static ImageSource ImageIdaScholar =>
            ImageSource.FromFile("image_ida_scholar.png");

        public static ImageSource ImageIdaExpert =>
            ImageSource.FromFile("image_ida_expert.png");

        public static ImageSource ImageIdaProfessional =>
            ImageSource.FromFile("image_ida_professional.png");

        public static ImageSource ImageIdaGuru =>
            ImageSource.FromFile("image_ida_guru.png");

        public static ImageSource ImageComplianceComics =>
            ImageSource.FromFile("image_compliance_comics.png");

        public static ImageSource IcEmojiThinkingFace =>
            ImageSource.FromFile("ic_emoji_thinking_face.png");

        /// <summary>
        /// IcHdChatbot and IcImageChatbot above read different files, so a view must use the one
        /// whose asset it expects.
        /// </summary>
        public static ImageSource IcHdChatbot =>
            ImageSource.FromFile("ic_hd_chatbot.png");

        public static ImageSource IcDuty =>
            ImageSource.FromFile("ic_duty.png");

        public static ImageSource IcEducation =>
            ImageSource.FromFile("ic_education.png");

        public static ImageSource IcProfile =>
            ImageSource.FromFile("ic_profile.png");

        public static ImageSource IcEmojiAirplane =>
            ImageSource.FromFile("ic_emoji_airplane.png");

        public static ImageSource ImageAuth =>
            ImageSource.FromFile("image_auth.png");

        public static ImageSource IcEmojiTriplePlus =>
            ImageSource.FromFile("ic_emoji_triple_plus.png");

        public static ImageSource IcEmojiPrinter =>
            ImageSource.FromFile("ic_emoji_printer.png");

        public static ImageSource IcEmojiCardIndexDividers =>
            ImageSource.FromFile("ic_emoji_card_index_dividers.png");

        public static ImageSource IcEmojiDesertIsland =>
            ImageSource.FromFile("ic_emoji_desert_island.png");

        public static ImageSource IcEmojiFiles =>
            ImageSource.FromFile("ic_emoji_files.png");

        /// <summary>
        /// IcCheckCircle is a plain icon file, separate from the emoji check mark
        /// IcEmojiWhiteHeavyCheckMark above.
        /// </summary>
        public static ImageSource IcCheckCircle =>
            ImageSource.FromFile("ic_check_circle.png");

        public static ImageSource IcDarts =>
            ImageSource.FromFile("ic_darts.png");

        public static ImageSource IcEmojiTokyoTower =>
            ImageSource.FromFile("ic_emoji_tokyo_tower.png");

        public static ImageSource IcEmojiStethoscope =>
            ImageSource.FromFile("ic_emoji_stethoscope.png");

        public static ImageSource IcIms =>
            ImageSource.FromFile("ic_ims.png");

        public static ImageSource IcEmojiGear =>
            ImageSource.FromFile("ic_emoji_gear.png");

        public static ImageSource IcEmojiSlightlySmilingFace =>
            ImageSource.FromFile("ic_emoji_slightly_smiling_face.png");

        /// <summary>
        /// IcEmojikey has a lowercase k, unlike its neighbours. C# names are case-sensitive, so
        /// callers must write it exactly this way.
        /// </summary>
        public static ImageSource IcEmojikey =>
            ImageSource.FromFile("ic_emoji_key.png");

        public static ImageSource IcEmojiIncomingEnvelope =>
            ImageSource.FromFile("ic_emoji_incoming_envelope.png");

        public static ImageSource IcEmojiSlightlyFrowningFace =>
            ImageSource.FromFile("ic_emoji_slightly_frowning_face.png");

        /// <summary>
        /// The plain and Colored arrow variants are separate files. Switching between them means
        /// assigning the other property's source, since each source from these getters holds one
        /// fixed file name.
        /// </summary>
        public static ImageSource IcDoubleArrowUpDown =>
            ImageSource.FromFile("ic_double_arrow_up_down.png");

        public static ImageSource IcDoubleArrowUpDownColored =>
            ImageSource.FromFile("ic_double_arrow_up_down_colored.png");

        public static ImageSource IcEmojiCardFileBox =>
            ImageSource.FromFile("ic_emoji_card_file_box.png");

        /// <summary>
        /// The open mailbox with a raised flag exists only in the image_emoji family, while the
        /// open mailbox with a lowered flag exists in both families above.
        /// </summary>
        public static ImageSource ImageEmojiOpenMailboxWithRaisedFlag =>
            ImageSource.FromFile("image_emoji_open_mailbox_with_raised_flag.png");

        /// <summary>
        /// ImageEmojiPButton carries the Image prefix but reads an ic_emoji_* file, unlike most
        /// other ImageEmoji* properties.
        /// </summary>
        public static ImageSource ImageEmojiPButton =>
            ImageSource.FromFile("ic_emoji_p_button.png");

        public static ImageSource IcNewsDefault =>
            ImageSource.FromFile("ic_news_default.png");

        public static ImageSource IcEmojiDocument =>
            ImageSource.FromFile("ic_emoji_document.png");

        public static ImageSource IcEmojiHandshake =>
            ImageSource.FromFile("ic_emoji_handshake.png");

        public static ImageSource IcEmojiSign =>
            ImageSource.FromFile("ic_emoji_sign.png");

        public static ImageSource IcEmojiOpenBook =>
            ImageSource.FromFile("ic_emoji_open_book.png");

        public static ImageSource IcKarma =>
            ImageSource.FromFile("ic_karma.png");

        public static ImageSource IcEmojiRevolvingLight =>
            ImageSource.FromFile("ic_emoji_revolving_light.png");

        public static ImageSource IcEmojiOncomingAutomobile =>
            ImageSource.FromFile("ic_emoji_oncoming_automobile.png");

        public static ImageSource IcYandexTaxiLogo =>
            ImageSource.FromFile("ic_yandex_taxi_logo.png");

        public static ImageSource IcObmenoLogo =>
            ImageSource.FromFile("ic_obmeno_logo.png");

        public static ImageSource IcBlueFire =>
            ImageSource.FromFile("ic_blue_fire.png");

        public static ImageSource IcEmojiLock =>
            ImageSource.FromFile("ic_emoji_lock.png");

        public static ImageSource IcEmojiOneOClock =>
            ImageSource.FromFile("ic_emoji_one_o_clock.png");

        public static ImageSource IcEmojiArticulatedLorry =>
            ImageSource.FromFile("ic_emoji_articulated_lorry.png");

        public static ImageSource IcEmojiTaxi =>
            ImageSource.FromFile("ic_emoji_taxi.png");

        public static ImageSource IcEmojiBell =>
            ImageSource.FromFile("ic_emoji_bell.png");

        public static ImageSource IcEmojiPlate =>
            ImageSource.FromFile("ic_emoji_plate.png");

        /// <summary>
        /// IcDirectoryPage, IcHomePage, IcNewsPage and IcServicesPage form a set of four files
        /// sharing the _page suffix. IcNewsPage is a third news icon beside IcNewsUncheck and
        /// IcNewsDefault.
        /// </summary>
        public static ImageSource IcDomovoy =>
            ImageSource.FromFile("ic_domovoy.png");

        public static ImageSource IcDirectoryPage =>
            ImageSource.FromFile("ic_directory_page.png");

        public static ImageSource IcHomePage =>
            ImageSource.FromFile("ic_home_page.png");

        public static ImageSource IcNewsPage =>
            ImageSource.FromFile("ic_news_page.png");

        public static ImageSource IcServicesPage =>
            ImageSource.FromFile("ic_services_page.png");

        public static ImageSource IcValuation =>
            ImageSource.FromFile("ic_valuation.png");

        public static ImageSource IcPodcasts =>
            ImageSource.FromFile("ic_podcasts.png");

        public static ImageSource IcSearch =>
            ImageSource.FromFile("ic_search.png");

        /// <summary>
        /// IcNoData holds only the picture; when to show it depends entirely on the callers, since
        /// this class holds no data or state.
        /// </summary>
        public static ImageSource IcNoData =>
            ImageSource.FromFile("ic_no_data.png");

        public static ImageSource IcCorporateUniversity =>
            ImageSource.FromFile("ic_corporate_university.png");

        public static ImageSource IcMyCars =>
            ImageSource.FromFile("ic_mycars.png");

        public static ImageSource IcTeleport =>
            ImageSource.FromFile("ic_teleport.png");

        /// <summary>
        /// The three permission images cover Bluetooth alone, geolocation alone and both together.
        /// The combined case is its own file rather than a composition of the other two, so a view
        /// needing both uses PermissionBluetoothGeolocation.
        /// </summary>
        public static ImageSource PermissionBluetooth =>
            ImageSource.FromFile("permission_bluetooth.png");

        public static ImageSource PermissionGeolocation =>
            ImageSource.FromFile("permission_geolocation.png");

        public static ImageSource PermissionBluetoothGeolocation =>
            ImageSource.FromFile("permission_bluetooth_geolocation.png");

        public static ImageSource IcShapes =>
            ImageSource.FromFile("ic_shapes.png");

        public static ImageSource IcPpInfo =>
            ImageSource.FromFile("ic_ppinfo.png");

        public static ImageSource IcEmojiParking =>
            ImageSource.FromFile("ic_emoji_parking.png");

        /// <summary>
        /// These two entries share a name stem but read separate files, so neither falls back to
        /// the other if its file is absent.
        /// </summary>
        public static ImageSource IcNordavo =>
            ImageSource.FromFile("ic_nordavo.png");

        public static ImageSource IcNordavoAdaptationPortal =>
            ImageSource.FromFile("ic_nordavo_adaptation_portal.png");

        /// <summary>
        /// This is the last entry. To add an image, append a property with the same getter pattern
        /// and bundle a file with exactly that name for every platform that builds the app.
        /// </summary>
        public static ImageSource IcEmojiDeliveryTruck =>
            ImageSource.FromFile("ic_emoji_delivery_truck.png");
    }
}
