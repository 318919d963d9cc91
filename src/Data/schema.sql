-- VelviRel database (MariaDB). Load it into an empty database:
--   mysql dalritor < src/Data/schema.sql

CREATE TABLE `user_groups` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `description` VARCHAR(100) NOT NULL
);

CREATE TABLE `user_group_permissions` (
  `user_group_id` INT NOT NULL,
  `permission` VARCHAR(100) NOT NULL,
  PRIMARY KEY (`user_group_id`, `permission`)
);

CREATE TABLE `users` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `name` VARCHAR(100) NOT NULL,
  `username` VARCHAR(50) NOT NULL UNIQUE,
  `password` VARCHAR(100) NOT NULL DEFAULT '',
  `user_group_id` INT NOT NULL,
  `code` VARCHAR(50) NOT NULL DEFAULT '',
  `specialization` VARCHAR(100) NOT NULL DEFAULT '',
  `phone` VARCHAR(50) NOT NULL DEFAULT '',
  `email` VARCHAR(100) NOT NULL DEFAULT '',
  `address` VARCHAR(200) NOT NULL DEFAULT '',
  `active` TINYINT(1) NOT NULL DEFAULT 1,
  `provider` TINYINT(1) NOT NULL DEFAULT 0,
  `administrator` TINYINT(1) NOT NULL DEFAULT 0
);

CREATE TABLE `preferences` (
  `name` VARCHAR(100) NOT NULL PRIMARY KEY,
  `value` TEXT NOT NULL
);

CREATE TABLE `countries` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `description` VARCHAR(100) NOT NULL
);

CREATE TABLE `patients` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `gender` INT NOT NULL DEFAULT 0,
  `display_name` VARCHAR(150) NOT NULL,
  `address_line1` VARCHAR(150) NOT NULL DEFAULT '',
  `postal_code` VARCHAR(20) NOT NULL DEFAULT '',
  `city` VARCHAR(100) NOT NULL DEFAULT '',
  `country_id` INT NOT NULL
);

CREATE TABLE `appointment_categories` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `description` VARCHAR(100) NOT NULL,
  `color` VARCHAR(7) NOT NULL,
  `default` TINYINT(1) NOT NULL DEFAULT 0,
  `duration` INT NOT NULL
);

CREATE TABLE `appointments` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `appointment_category_id` INT NOT NULL,
  `patient_id` INT NOT NULL,
  `user_id` INT NOT NULL,
  `date` DATE NOT NULL,
  `start` INT NOT NULL,
  `duration` INT NOT NULL,
  `notes` TEXT NOT NULL
);

CREATE TABLE `materials` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `description` VARCHAR(100) NOT NULL,
  `color` VARCHAR(7) NOT NULL,
  `s1` VARCHAR(10) NOT NULL DEFAULT '',
  `s2` VARCHAR(10) NOT NULL DEFAULT '',
  `s3` VARCHAR(10) NOT NULL DEFAULT '',
  `s4` VARCHAR(10) NOT NULL DEFAULT '',
  `has_polish` TINYINT(1) NOT NULL DEFAULT 0,
  `order` INT NOT NULL DEFAULT 0
);

CREATE TABLE `restoration_reasons` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `description` VARCHAR(100) NOT NULL
);

CREATE TABLE `anesthesia` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `description` VARCHAR(100) NOT NULL
);

CREATE TABLE `procedures` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `code` VARCHAR(10) NOT NULL UNIQUE,
  `description` VARCHAR(200) NOT NULL,
  `tariff` DECIMAL(10,2) NOT NULL DEFAULT 0
);

-- status: 0 open, 1 done, 2 claimed.
CREATE TABLE `patient_procedures` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `patient_id` INT NOT NULL,
  `user_id` INT NOT NULL,
  `procedure_id` INT NOT NULL,
  `patient_treatment_plan_id` INT NULL,
  `element` INT NULL,
  `quantity` INT NOT NULL DEFAULT 1,
  `material_id` INT NULL,
  `anesthesia_id` INT NULL,
  `surfaces` INT NOT NULL DEFAULT 0,
  `surface_colors` VARCHAR(200) NOT NULL DEFAULT '',
  `description` VARCHAR(500) NOT NULL DEFAULT '',
  `color` VARCHAR(20) NOT NULL DEFAULT '',
  `reason` VARCHAR(100) NOT NULL DEFAULT '',
  `percentage` DECIMAL(5,2) NOT NULL DEFAULT 0,
  `price` DECIMAL(10,2) NOT NULL DEFAULT 0,
  `total_price` DECIMAL(10,2) NOT NULL DEFAULT 0,
  `anesthesia` INT NOT NULL DEFAULT 0,
  `surface` VARCHAR(10) NOT NULL DEFAULT '',
  `in_department` INT NOT NULL DEFAULT 0,
  `history` TINYINT(1) NOT NULL DEFAULT 0,
  `free` TINYINT(1) NOT NULL DEFAULT 0,
  `declaration_refused` TINYINT(1) NOT NULL DEFAULT 0,
  `status` INT NOT NULL DEFAULT 0,
  `date_performed` DATE NULL,
  `claim_id` INT NULL
);

CREATE TABLE `patient_endo` (
  `patient_id` INT NOT NULL,
  `element` INT NOT NULL,
  `canal_count` INT NOT NULL DEFAULT 0,
  `pulpa` INT NOT NULL DEFAULT 0,
  `treatment` INT NOT NULL DEFAULT 0,
  `notes` TEXT NOT NULL,
  `canal1_name` VARCHAR(50) NOT NULL DEFAULT '',
  `canal1_set_to` VARCHAR(50) NOT NULL DEFAULT '',
  `canal1_reference_point` VARCHAR(50) NOT NULL DEFAULT '',
  `canal1_length` VARCHAR(50) NOT NULL DEFAULT '',
  `canal1_main_file` VARCHAR(50) NOT NULL DEFAULT '',
  `canal2_name` VARCHAR(50) NOT NULL DEFAULT '',
  `canal2_set_to` VARCHAR(50) NOT NULL DEFAULT '',
  `canal2_reference_point` VARCHAR(50) NOT NULL DEFAULT '',
  `canal2_length` VARCHAR(50) NOT NULL DEFAULT '',
  `canal2_main_file` VARCHAR(50) NOT NULL DEFAULT '',
  `canal3_name` VARCHAR(50) NOT NULL DEFAULT '',
  `canal3_set_to` VARCHAR(50) NOT NULL DEFAULT '',
  `canal3_reference_point` VARCHAR(50) NOT NULL DEFAULT '',
  `canal3_length` VARCHAR(50) NOT NULL DEFAULT '',
  `canal3_main_file` VARCHAR(50) NOT NULL DEFAULT '',
  `canal4_name` VARCHAR(50) NOT NULL DEFAULT '',
  `canal4_set_to` VARCHAR(50) NOT NULL DEFAULT '',
  `canal4_reference_point` VARCHAR(50) NOT NULL DEFAULT '',
  `canal4_length` VARCHAR(50) NOT NULL DEFAULT '',
  `canal4_main_file` VARCHAR(50) NOT NULL DEFAULT '',
  `canal5_name` VARCHAR(50) NOT NULL DEFAULT '',
  `canal5_set_to` VARCHAR(50) NOT NULL DEFAULT '',
  `canal5_reference_point` VARCHAR(50) NOT NULL DEFAULT '',
  `canal5_length` VARCHAR(50) NOT NULL DEFAULT '',
  `canal5_main_file` VARCHAR(50) NOT NULL DEFAULT '',
  PRIMARY KEY (`patient_id`, `element`)
);

CREATE TABLE `claims` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `patient_id` INT NOT NULL,
  `date` DATETIME NOT NULL,
  `amount` DECIMAL(10,2) NOT NULL,
  `processor` VARCHAR(100) NOT NULL
);

CREATE TABLE `tasks` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `description` VARCHAR(200) NOT NULL,
  `due_date` DATE NOT NULL,
  `done` TINYINT(1) NOT NULL DEFAULT 0
);

-- Seed: the administrator (sign in as admin / admin), its group and a country.
INSERT INTO `user_groups` (`id`, `description`) VALUES (1, 'Practice');
INSERT INTO `user_group_permissions` (`user_group_id`, `permission`) VALUES (1, 'modules.financial'), (1, 'modules.management');
INSERT INTO `users` (`name`, `username`, `password`, `user_group_id`, `active`, `provider`, `administrator`) VALUES ('Administrator', 'admin', 'admin', 1, 1, 1, 1);
INSERT INTO `countries` (`description`) VALUES ('Netherlands');
INSERT INTO `preferences` (`name`, `value`) VALUES ('clinic.name', 'VelviRel practice');

INSERT INTO `appointment_categories` (`description`, `color`, `default`, `duration`) VALUES
  ('Check-up', '#2E8B57', 1, 15),
  ('Treatment', '#1E6FB8', 0, 30),
  ('Emergency', '#C0392B', 0, 20);

-- Procedures that the treatment dialogs book, with their tariffs.
INSERT INTO `procedures` (`code`, `description`, `tariff`) VALUES
  ('X10', 'X-ray', 16.50),
  ('X25', 'Extra X-ray (surgery)', 16.50),
  ('A10', 'Anesthesia (conduction, infiltration)', 15.50),
  ('A15', 'Surface anesthesia', 7.50),
  ('V40', 'Polishing of a restoration', 12.00),
  ('V50', 'Rubber dam', 9.50),
  ('V70', 'Parapulpal pin', 10.00),
  ('V80', 'Root canal post', 30.00),
  ('R31', 'Crown build-up (plastic material)', 60.00),
  ('T82', 'Splinting', 40.00),
  ('V71', 'Amalgam filling, 1 surface', 40.00),
  ('V72', 'Amalgam filling, 2 surfaces', 60.00),
  ('V73', 'Amalgam filling, 3 surfaces', 80.00),
  ('V74', 'Amalgam filling, 4 or more surfaces', 100.00),
  ('V91', 'Composite filling, 1 surface', 45.00),
  ('V92', 'Composite filling, 2 surfaces', 70.00),
  ('V93', 'Composite filling, 3 surfaces', 95.00),
  ('V94', 'Composite filling, 4 or more surfaces', 120.00),
  ('V81', 'Glass ionomer filling, 1 surface', 35.00),
  ('V82', 'Glass ionomer filling, 2 surfaces', 55.00),
  ('V83', 'Glass ionomer filling, 3 surfaces', 75.00),
  ('V84', 'Glass ionomer filling, 4 or more surfaces', 95.00),
  ('E01', 'Diagnostic examination', 25.00),
  ('E02', 'Complex examination with DETI score', 50.00),
  ('E03', 'Consultation without treatment', 25.00),
  ('E04', 'Electronic length measurement', 15.00),
  ('E13', 'Root canal treatment, 1 canal', 180.00),
  ('E14', 'Root canal treatment, 2 canals', 240.00),
  ('E16', 'Root canal treatment, 3 canals', 300.00),
  ('E17', 'Root canal treatment, 4 or more canals', 360.00),
  ('E19', 'Rubber dam', 12.00),
  ('E31', 'Apical surgery, front tooth', 150.00),
  ('E32', 'Apical surgery, premolar', 180.00),
  ('E33', 'Apical surgery, molar', 210.00),
  ('E34', 'Retrograde filling, per canal', 40.00),
  ('E36', 'Hemisection', 90.00),
  ('E37', 'Root amputation', 90.00),
  ('E40', 'Apexification, first visit', 60.00),
  ('E42', 'Apexification, follow-up visit', 40.00),
  ('E43', 'Re-treatment surcharge', 60.00),
  ('E44', 'Revascularisation', 80.00),
  ('E45', 'Temporary closure', 20.00),
  ('E51', 'Surcharge for a calcified canal', 40.00),
  ('E52', 'Surcharge for a curved canal', 40.00),
  ('E53', 'Mechanical canal preparation, per canal', 25.00),
  ('E54', 'Surcharge per visit', 20.00),
  ('E55', 'Intermediate dressing, per canal', 15.00),
  ('E56', 'Rinse protocol, per canal', 15.00),
  ('E57', 'Surgical microscope', 45.00),
  ('E61', 'Pulp capping', 30.00),
  ('E62', 'Pulpotomy', 50.00),
  ('E63', 'Closing a perforation', 60.00),
  ('E64', 'Removal of a broken instrument', 70.00),
  ('E77', 'Initial treatment, first canal', 60.00),
  ('E78', 'Initial treatment, each further canal', 30.00),
  ('E85', 'Removal of a root canal post', 50.00),
  ('E86', 'Removal of an old root filling', 50.00),
  ('E87', 'Surgical closure', 60.00),
  ('E90', 'Internal bleaching, further visit', 40.00),
  ('E95', 'Internal bleaching, first visit', 70.00),
  ('E97', 'External bleaching, per jaw', 90.00),
  ('P060', 'Examination of the existing dentures', 30.00),
  ('P065', 'Grinding the existing dentures', 25.00),
  ('P06', 'Extensive examination', 40.00),
  ('P17', 'Individual impression tray', 35.00),
  ('P30', 'Full denture, upper and lower jaw', 450.00),
  ('P21', 'Full denture, upper jaw', 250.00),
  ('P25', 'Full denture, lower jaw', 250.00),
  ('P40', 'Aftercare visit', 20.00),
  ('P29', 'Extra registration', 30.00),
  ('P14', 'Immediate denture', 60.00),
  ('P36', 'Soft lining', 50.00),
  ('P37', 'Metal reinforcement', 40.00),
  ('P27', 'Lingual bar', 45.00),
  ('P28', 'Palatal plate', 45.00),
  ('P38', 'Functional impression', 40.00),
  ('P39', 'Facebow registration', 35.00),
  ('P041', 'Surcharge for relining alginate impression', 20.00),
  ('P042', 'Surcharge for specific A zone determination', 20.00),
  ('P043', 'Surcharge for extra bite determination with wax walls', 20.00),
  ('P10', 'Partial denture, 1 to 4 elements', 180.00),
  ('P15', 'Partial denture, 5 or more elements', 240.00),
  ('P16', 'Immediate partial denture', 40.00),
  ('P18', 'Clasp', 15.00),
  ('P34', 'Frame denture, 1 to 4 elements', 350.00),
  ('P35', 'Frame denture, 5 or more elements', 420.00),
  ('P31', 'Precision attachment', 60.00),
  ('P32', 'Extra clasp', 20.00),
  ('P33', 'Occlusal rest', 20.00),
  ('P001', 'Rebasing full denture, direct', 60.00),
  ('P002', 'Rebasing full denture, indirect', 80.00),
  ('P003', 'Rebasing full denture with functional impression', 100.00),
  ('P004', 'Rebasing full dentures, both jaws', 140.00),
  ('P51', 'Rebasing partial denture, direct', 60.00),
  ('P52', 'Rebasing partial denture, indirect', 80.00),
  ('P53', 'Rebasing partial denture with functional impression', 100.00),
  ('P54', 'Rebasing frame denture', 90.00),
  ('P56', 'Soft lining with rebasing', 40.00),
  ('C80', 'Extra visit', 20.00),
  ('P07', 'Denture repair without impression', 30.00),
  ('P08', 'Denture repair with impression', 45.00),
  ('P57', 'Replacing a denture tooth', 30.00),
  ('P58', 'Replacing a clasp', 30.00),
  ('P78', 'Repair of a frame denture', 60.00),
  ('P79', 'Adding an element to a frame denture', 60.00);

INSERT INTO `materials` (`description`, `color`, `s1`, `s2`, `s3`, `s4`, `has_polish`, `order`) VALUES
  ('Composite', '#F5DEB3', 'V91', 'V92', 'V93', 'V94', 1, 1),
  ('Amalgam', '#A9A9A9', 'V71', 'V72', 'V73', 'V74', 1, 2),
  ('Glass ionomer', '#FFFACD', 'V81', 'V82', 'V83', 'V84', 0, 3);

INSERT INTO `restoration_reasons` (`description`) VALUES
  ('Abrasion'), ('Aesthetics'), ('Broken filling'), ('Fracture'), ('Primary caries'), ('Secondary caries');

INSERT INTO `anesthesia` (`description`) VALUES ('Articaine 4%'), ('Lidocaine 2%'), ('Mepivacaine 3%');
