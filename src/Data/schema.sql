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
