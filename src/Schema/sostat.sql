-- The SOSTAT tables that SOSTAT.Entities reads and writes, one for each table-backed entity,
-- its columns and types as the entity's descriptors declare. Plain SQL, run on a new SQLite database.

-- HhPerson
CREATE TABLE hh_person (
    hh_person_id INT,
    sh_dossier_id INT,
    version INT,
    b_plausiproblem INT,
    ins_dat DATETIME,
    nachname VARCHAR(32),
    vorname VARCHAR(32),
    frueherer_name VARCHAR(32),
    verwandtschaftsgrad_id INT,
    b_separate_unterstuetzung INT,
    ahv_nr8 VARCHAR(8),
    ahv_nr3 VARCHAR(3),
    versichertennummer VARCHAR(13),
    geschlecht_id INT,
    dat_geburt DATETIME,
    nationalitaet_land_id INT,
    geburtsort VARCHAR(128),
    geburtsort_land_id INT,
    PRIMARY KEY (hh_person_id, sh_dossier_id, version)
);

-- Notiz
CREATE TABLE notiz (
    sh_dossier_id INT,
    version INT,
    notiz_id INT,
    betreff VARCHAR(128),
    notiztyp_id INT,
    dauer_std INT,
    dauer_min INT,
    kommentar VARCHAR(255),
    ins_dat DATETIME,
    mut_usr INT,
    PRIMARY KEY (sh_dossier_id, version, notiz_id)
);

-- Pendenz
CREATE TABLE termin (
    termin_id INT,
    b_gelesen INT,
    b_plausiproblem INT,
    ins_dat DATETIME,
    betreff VARCHAR(128),
    dat_faelligkeit DATETIME,
    dat_erinnerung DATETIME,
    pendenztyp_id INT,
    terminprioritaet_id INT,
    terminstatus_id INT,
    kommentar VARCHAR(255),
    ins_usr INT,
    mut_usr INT,
    PRIMARY KEY (termin_id)
);

-- Benutzer
CREATE TABLE benutzer (
    benutzer_nr INT,
    benutzer_bez VARCHAR(64),
    pwd VARCHAR(128),
    nachname VARCHAR(128),
    vorname VARCHAR(64),
    tel VARCHAR(64),
    email VARCHAR(128),
    PRIMARY KEY (benutzer_nr)
);

-- BenutzerBenutzergruppe
CREATE TABLE benutzer_benutzergruppe (
    gruppen_nr INT,
    benutzer_nr INT,
    ins_dat DATETIME,
    PRIMARY KEY (gruppen_nr, benutzer_nr)
);

-- Board
CREATE TABLE board (
    board_id INTEGER PRIMARY KEY,
    export_id VARCHAR(24),
    export_date_time DATETIME,
    erhebungsperiode DATETIME,
    dateiname VARCHAR(64),
    plausiversion VARCHAR(64),
    board_art_id INT,
    board_status_id INT,
    rueckmeldung VARCHAR(2048)
);

-- BoardShDossier
CREATE TABLE board_sh_dossier (
    board_id INT,
    version INT,
    sh_dossier_id INT,
    PRIMARY KEY (board_id, version, sh_dossier_id)
);

-- Etappe
CREATE TABLE etappe (
    board_id INT,
    phase_nr INT,
    etappe_nr INT,
    etappe_status INT,
    PRIMARY KEY (board_id, phase_nr, etappe_nr)
);

-- MdsSynchronisation
CREATE TABLE mds_synchronisation (
    mds_synchronisation_id INT,
    collection_code VARCHAR(128),
    collection_name VARCHAR(128),
    last_update VARCHAR(20),
    estimated_size INT,
    PRIMARY KEY (mds_synchronisation_id)
);

-- Phase
CREATE TABLE phase (
    board_id INT,
    export_id VARCHAR(24),
    phase_nr INT,
    phase_status INT,
    PRIMARY KEY (board_id, phase_nr)
);

-- ShAuszahlungMonat
CREATE TABLE sh_auszahlung_monat (
    monat_id INT,
    sh_dossier_id INT,
    version INT,
    b_plausiproblem INT,
    ins_dat DATETIME,
    betrag FLOAT,
    PRIMARY KEY (monat_id, sh_dossier_id, version)
);

-- ShDossierTermin
CREATE TABLE sh_dossier_termin (
    sh_dossier_id INT,
    version INT,
    termin_id INT,
    ins_dat DATETIME,
    PRIMARY KEY (sh_dossier_id, version, termin_id)
);

-- ShZustaendigkeit
CREATE TABLE sh_zustaendigkeit (
    gemeinde_id INT,
    sozialleistungstraeger_id INT,
    sh_leistungstyp_id INT,
    b_plausiproblem INT,
    ins_dat DATETIME,
    mut_dat DATETIME,
    mut_usr INT,
    kontaktperson_id INT,
    PRIMARY KEY (gemeinde_id, sozialleistungstraeger_id, sh_leistungstyp_id)
);

-- Sozialleistungstraeger
CREATE TABLE sozialleistungstraeger (
    sozialleistungstraeger_id INT,
    b_aktiv INT,
    b_plausiproblem INT,
    ins_dat DATETIME,
    mut_dat DATETIME,
    mut_usr INT,
    gueltig_ab_datum DATETIME,
    gueltig_ab_version VARCHAR(20),
    kanton_id INT,
    sprache_id INT,
    kontaktperson_id INT,
    name1 VARCHAR(255),
    name2 VARCHAR(255),
    name3 VARCHAR(255),
    kommentar VARCHAR(255),
    dat_von DATETIME,
    dat_bis DATETIME,
    PRIMARY KEY (sozialleistungstraeger_id)
);

-- Adresse
CREATE TABLE adresse (
    adresse_id INT,
    adressgruppe_id INT,
    firma_amt VARCHAR(64),
    anrede VARCHAR(32),
    vorname VARCHAR(32),
    nachname VARCHAR(32),
    frueherer_name VARCHAR(32),
    titel_funktion VARCHAR(64),
    adresse1 VARCHAR(64),
    adresse2 VARCHAR(64),
    plz VARCHAR(8),
    ort VARCHAR(64),
    land VARCHAR(64),
    telefon_gesch VARCHAR(32),
    telefon_zentr VARCHAR(32),
    telefon_privat VARCHAR(32),
    telefon_mobil VARCHAR(32),
    fax VARCHAR(32),
    email VARCHAR(64),
    kommentar VARCHAR(255),
    ins_dat DATETIME,
    mut_usr INT,
    PRIMARY KEY (adresse_id)
);

-- Benutzergruppe
CREATE TABLE benutzergruppe (
    gruppen_nr INT,
    gruppen_bez VARCHAR(30),
    PRIMARY KEY (gruppen_nr)
);

-- ShDossier
CREATE TABLE sh_dossier (
    sh_dossier_id INT,
    version INT,
    sh_fremd_id VARCHAR(64),
    jahr INT,
    gemeinde_id INT,
    sozialleistungstraeger_id INT,
    sh_leistungstyp_id INT,
    dossiernummer INT,
    b_neubezuegerrecord INT,
    wohnungsgroesse_id INT,
    sh_wohnsituation_id INT,
    sh_leistungsart_id INT,
    beendigungsgrund_id INT,
    antragsart_id INT,
    pfleger_id INT,
    dat_aufnahme DATETIME,
    anz_personen_hh INT,
    anz_personen_ue INT,
    anz_pflegefaelle_hh INT,
    b_weitere_ue_einkommen INT,
    b_vermoegensfreibetrag INT,
    b_guthaben_pensionskasse INT,
    b_wohneigentum INT,
    b_frueher_unterstuetzt INT,
    dauer_unterstuetzung_mt INT,
    wohnkosten_inkl_nk FLOAT,
    betrag_bruttobedarf FLOAT,
    betrag_nettobedarf_skos FLOAT,
    betrag_zugesprochen FLOAT,
    dat_erste_auszahlung DATETIME,
    betrag_tot_einmalzahlungen FLOAT,
    betrag_tot_auszahlungen FLOAT,
    einkommen_detail_id INT,
    ue_monatseinkommen FLOAT,
    ue_monatserwerbseinkommen FLOAT,
    ue_monatssozialversleistungen FLOAT,
    ue_monatsleistungen_bedarf FLOAT,
    ue_jahresnettoeinkommen FLOAT,
    ue_jahressteuereinkommen FLOAT,
    b_bezug_stichtag INT,
    dat_letzte_zahlung DATETIME,
    b_ueberbrueckung INT,
    dat_abgeschlossen DATETIME,
    b_ber_skos_2005 INT,
    betrag_tot_ausz_krankheit FLOAT,
    ue_monats_zusatzeinkommen FLOAT,
    dat_beginn_anspruch DATETIME,
    b_ergaenzung_bund INT,
    betrag_zugesprochen_el_bund FLOAT,
    betrag_ausbezahlt_el_bund FLOAT,
    b_beihilfe_kanton INT,
    betrag_zugespr_beihilfe_kanton FLOAT,
    betrag_ausbez_beihilfe_kanton FLOAT,
    b_zuschuss_gemeinde INT,
    betrag_zugespr_zuschuss_gem FLOAT,
    betrag_ausbez_zuschuss_gem FLOAT,
    b_plausiproblem INT,
    b_bearbeitet INT,
    ins_dat DATETIME,
    mut_usr INT,
    PRIMARY KEY (sh_dossier_id, version)
);

-- UePerson
CREATE TABLE ue_person (
    ue_person_id INT,
    sh_dossier_id INT,
    version INT,
    b_plausiproblem INT,
    ins_dat DATETIME,
    nachname VARCHAR(32),
    vorname VARCHAR(32),
    frueherer_name VARCHAR(32),
    buergerort VARCHAR(4),
    buergerort_name VARCHAR(128),
    tagmonat VARCHAR(5),
    ausbildung_id INT,
    geschlecht_id INT,
    zivilstand_id INT,
    verwandtschaftsgrad_id INT,
    nationalitaet_land_id INT,
    aufenthaltsstatus_id INT,
    beschaeftigungsgrad_id INT,
    invaliditaetsgrad_id INT,
    hilflosigkeitsgrad_id INT,
    geburtsjahr INT,
    in_ch_seit_jahr INT,
    versichertennummer VARCHAR(13),
    geburtsort VARCHAR(128),
    geburtsort_land_id INT,
    PRIMARY KEY (ue_person_id, sh_dossier_id, version)
);

-- UePersonAlbv
CREATE TABLE ue_person_albv (
    b_plausiproblem INT,
    ins_dat DATETIME,
    sh_dossier_id INT,
    ue_person_id INT,
    version INT,
    antragsart_id INT,
    betrag_zugesprochen FLOAT,
    dat_erste_auszahlung DATETIME,
    betrag_tot_auszahlungen FLOAT,
    b_bezug_stichtag INT,
    dat_letzte_zahlung DATETIME,
    b_keine_leistung INT,
    PRIMARY KEY (sh_dossier_id, ue_person_id, version)
);

-- UePersonBedarf
CREATE TABLE ue_person_bedarf (
    ue_person_id INT,
    bedarfsart_id INT,
    sh_dossier_id INT,
    version INT,
    b_plausiproblem INT,
    ins_dat DATETIME,
    massnahme_grund_id INT,
    b_in_abklaerung INT,
    betrag FLOAT,
    PRIMARY KEY (ue_person_id, bedarfsart_id, sh_dossier_id, version)
);

-- RechtBenutzergruppe
CREATE TABLE recht_benutzergruppe (
    recht_id INT,
    gruppen_nr INT,
    ins_dat DATETIME,
    PRIMARY KEY (recht_id, gruppen_nr)
);

-- ShAusgabe
CREATE TABLE sh_ausgabe (
    ins_dat DATETIME,
    ausgabeart_id INT,
    sh_dossier_id INT,
    version INT,
    betrag FLOAT,
    b_in_abklaerung INT,
    b_plausiproblem INT,
    PRIMARY KEY (ausgabeart_id, sh_dossier_id, version)
);

-- ShBedarf
CREATE TABLE sh_bedarf (
    bedarfsart_id INT,
    sh_dossier_id INT,
    version INT,
    b_plausiproblem INT,
    ins_dat DATETIME,
    betrag FLOAT,
    PRIMARY KEY (bedarfsart_id, sh_dossier_id, version)
);

-- UePersonBedarfJura
CREATE TABLE ue_person_bedarf_ju (
    ue_person_id INT,
    bedarfsart_id INT,
    sh_dossier_id INT,
    version INT,
    b_plausiproblem INT,
    ins_dat DATETIME,
    massnahme_grund_id INT,
    b_in_abklaerung INT,
    betrag FLOAT,
    PRIMARY KEY (ue_person_id, bedarfsart_id, sh_dossier_id, version)
);

-- UePersonEinkommen
CREATE TABLE ue_person_einkommen (
    b_plausiproblem INT,
    ins_dat DATETIME,
    einkommensart_id INT,
    ue_person_id INT,
    sh_dossier_id INT,
    version INT,
    betrag FLOAT,
    b_in_abklaerung INT,
    PRIMARY KEY (einkommensart_id, ue_person_id, sh_dossier_id, version)
);

-- UePersonErwerbsit
CREATE TABLE ue_person_erwerbsit (
    sh_dossier_id INT,
    version INT,
    b_plausiproblem INT,
    ins_dat DATETIME,
    ue_person_id INT,
    erwerbsituation_id INT,
    indx INT,
    PRIMARY KEY (sh_dossier_id, version, ue_person_id, indx)
);

-- Zusatzfeld
CREATE TABLE zusatzfeld (
    zusatzfeld_id INT,
    zusatzfeldtyp_id INT,
    bezeichnung VARCHAR(128),
    PRIMARY KEY (zusatzfeld_id)
);

-- ShDossierPlausi
CREATE TABLE sh_dossier_plausi (
    plausimeldung_id INT,
    sh_dossier_id INT,
    version INT,
    b_bearbeitet INT,
    b_plausiproblem INT,
    ins_dat DATETIME,
    sh_fremd_id VARCHAR(64),
    sektions VARCHAR(64),
    sektion_help INT,
    plausiversion_id INT,
    PRIMARY KEY (plausimeldung_id, sh_dossier_id, version)
);

-- ShDossierZusatzfeld
CREATE TABLE sh_dossier_zusatzfeld (
    sh_dossier_id INT,
    version INT,
    zusatzfeld_id INT,
    wert VARCHAR(40000),
    b_plausiproblem INT,
    ins_dat DATETIME,
    mut_dat DATETIME,
    mut_usr INT,
    PRIMARY KEY (sh_dossier_id, version, zusatzfeld_id)
);

-- ShMassnahme
CREATE TABLE sh_massnahme (
    ins_dat DATETIME,
    massnahme_id INT,
    sh_dossier_id INT,
    version INT,
    kommentar VARCHAR(128),
    b_plausiproblem INT,
    PRIMARY KEY (massnahme_id, sh_dossier_id, version)
);

-- ShMerkmal
CREATE TABLE sh_merkmal (
    ins_dat DATETIME,
    sh_merkmal_id INT,
    sh_dossier_id INT,
    version INT,
    wert VARCHAR(16),
    b_plausiproblem INT,
    PRIMARY KEY (sh_merkmal_id, sh_dossier_id, version)
);

-- ShWbslEinkommen
CREATE TABLE sh_wbsl_einkommen (
    b_plausiproblem INT,
    ins_dat DATETIME,
    sh_einkommensart_id INT,
    sh_dossier_id INT,
    version INT,
    b_in_abklaerung INT,
    PRIMARY KEY (sh_einkommensart_id, sh_dossier_id, version)
);

-- ShZusatzeinkommen
CREATE TABLE sh_zusatzeinkommen (
    b_plausiproblem INT,
    ins_dat DATETIME,
    sh_einkommensart_id INT,
    sh_dossier_id INT,
    version INT,
    betrag FLOAT,
    b_in_abklaerung INT,
    PRIMARY KEY (sh_einkommensart_id, sh_dossier_id, version)
);

-- Antragsteller
CREATE TABLE antragsteller (
    sh_dossier_id INT,
    version INT,
    b_plausiproblem INT,
    ins_dat DATETIME,
    geschlecht_id INT,
    zivilstand_id INT,
    nationalitaet_land_id INT,
    aufenthaltsstatus_id INT,
    buerger_gemeinde_plz_id INT,
    buerger_gemeinde_id INT,
    zuzug_gem_gemeinde_plz_id INT,
    zuzug_gem_gemeinde_id INT,
    zuzug_gem_land_id INT,
    zuzug_kant_kanton_id INT,
    zuzug_kant_land_id INT,
    zvr_gemeinde_id INT,
    ust_gemeinde_id INT,
    auf_gemeinde_id INT,
    ausbildung_id INT,
    abgebr_ausbildung_id INT,
    erlernter_beruf_id VARCHAR(10),
    aktueller_beruf_id VARCHAR(10),
    beschaeftigungsgrad_id INT,
    branche_id INT,
    teilzeit_grund1_id INT,
    teilzeit_grund2_id INT,
    invaliditaetsgrad_id INT,
    hilflosigkeitsgrad_id INT,
    ahv_nr8 VARCHAR(8),
    ahv_nr3 VARCHAR(3),
    versichertennummer VARCHAR(13),
    dat_geburt DATETIME,
    zvr_strasse VARCHAR(64),
    zvr_haus_nr VARCHAR(7),
    zvr_plz VARCHAR(4),
    zvr_ort VARCHAR(128),
    ust_plz VARCHAR(4),
    ust_ort VARCHAR(128),
    auf_plz VARCHAR(4),
    auf_ort VARCHAR(128),
    dat_in_gemeinde_seit DATETIME,
    dat_im_kanton_seit DATETIME,
    in_ch_seit_jahr INT,
    b_allein_im_hh INT,
    b_arbeit_unregelmaessig INT,
    arbeitszeit_woche INT,
    dat_stempelbeginn DATETIME,
    b_ausgesteuert INT,
    dat_ausgesteuert DATETIME,
    anz_arbeitslos_3j INT,
    b_ausb_abgebrochen INT,
    b_iv_eingliederung INT,
    b_kk_grundversicherung INT,
    b_kk_zusatzversicherung INT,
    kk_name VARCHAR(64),
    kk_praemie_mt FLOAT,
    b_kk_praemienzuschuss INT,
    kk_zuschuss_betrag FLOAT,
    betrag_mietanteil FLOAT,
    geburtsort VARCHAR(128),
    geburtsort_land_id INT,
    PRIMARY KEY (sh_dossier_id, version)
);

-- AntragstellerAlbv
CREATE TABLE antragsteller_albv (
    b_plausiproblem INT,
    ins_dat DATETIME,
    sh_dossier_id INT,
    version INT,
    antragsart_id INT,
    betrag_zugesprochen FLOAT,
    dat_erste_auszahlung DATETIME,
    betrag_tot_auszahlungen FLOAT,
    b_bezug_stichtag INT,
    dat_letzte_zahlung DATETIME,
    b_keine_leistung INT,
    PRIMARY KEY (sh_dossier_id, version)
);

-- AntragstellerBedarf
CREATE TABLE antragsteller_bedarf (
    bedarfsart_id INT,
    sh_dossier_id INT,
    version INT,
    massnahme_grund_id INT,
    b_plausiproblem INT,
    ins_dat DATETIME,
    b_in_abklaerung INT,
    betrag FLOAT,
    PRIMARY KEY (bedarfsart_id, sh_dossier_id, version)
);

-- AntragstellerBedarfJura
CREATE TABLE antragsteller_bedarf_ju (
    bedarfsart_id INT,
    sh_dossier_id INT,
    version INT,
    massnahme_grund_id INT,
    b_plausiproblem INT,
    ins_dat DATETIME,
    b_in_abklaerung INT,
    betrag FLOAT,
    PRIMARY KEY (bedarfsart_id, sh_dossier_id, version)
);

-- AntragstellerEinkommen
CREATE TABLE antragsteller_einkommen (
    b_plausiproblem INT,
    ins_dat DATETIME,
    einkommensart_id INT,
    sh_dossier_id INT,
    version INT,
    betrag FLOAT,
    b_in_abklaerung INT,
    PRIMARY KEY (einkommensart_id, sh_dossier_id, version)
);

-- AntragstellerErwerbsit
CREATE TABLE antragsteller_erwerbsit (
    sh_dossier_id INT,
    version INT,
    b_plausiproblem INT,
    ins_dat DATETIME,
    erwerbsituation_id INT,
    indx INT,
    PRIMARY KEY (sh_dossier_id, version, indx)
);
