-- Schema of the database banco_cep (postal-code data): the log_* tables of the Item classes in src
-- and the views bairro_por_UF, cidade_por_uf and logradouro_por_cidade over them; rows: the 27
-- federative units, each one's capital and the common street types (no CEP ranges, no other towns).
-- Load into an empty database: mariadb banco_cep < db/banco_cep.sql
SET NAMES utf8mb4;

CREATE TABLE `log_bairro` (
	`bai_nu_sequencial` BIGINT NOT NULL AUTO_INCREMENT,
	`ufe_sg` VARCHAR(255) NULL,
	`loc_nu_sequencial` BIGINT NULL,
	`bai_no` VARCHAR(255) NULL,
	`bai_no_abrev` VARCHAR(255) NULL,
	PRIMARY KEY (`bai_nu_sequencial`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `log_faixa_uf` (
	`ufe_sg` VARCHAR(255) NOT NULL,
	`ufe_no` VARCHAR(255) NULL,
	`ufe_rad1_ini` VARCHAR(255) NULL,
	`ufe_suf1_ini` VARCHAR(255) NULL,
	`ufe_rad1_fim` VARCHAR(255) NULL,
	`ufe_suf1_fim` VARCHAR(255) NULL,
	`ufe_rad2_ini` VARCHAR(255) NULL,
	`ufe_suf2_ini` VARCHAR(255) NULL,
	`ufe_rad2_fim` VARCHAR(255) NULL,
	`ufe_suf2_fim` VARCHAR(255) NULL,
	PRIMARY KEY (`ufe_sg`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `log_localidade` (
	`loc_nu_sequencial` BIGINT NOT NULL AUTO_INCREMENT,
	`loc_nosub` VARCHAR(255) NULL,
	`loc_no` VARCHAR(255) NULL,
	`cep` VARCHAR(255) NULL,
	`ufe_sg` VARCHAR(255) NULL,
	`loc_in_situacao` BIGINT NULL,
	`loc_in_tipo_localidade` VARCHAR(255) NULL,
	`loc_nu_sequencial_sub` BIGINT NULL,
	`temp` VARCHAR(255) NULL,
	PRIMARY KEY (`loc_nu_sequencial`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `log_logradouro` (
	`log_nu_sequencial` BIGINT NOT NULL AUTO_INCREMENT,
	`ufe_sg` VARCHAR(255) NULL,
	`loc_nu_sequencial` BIGINT NULL,
	`log_no` VARCHAR(255) NULL,
	`log_nome` VARCHAR(255) NULL,
	`bai_nu_sequencial_ini` BIGINT NULL,
	`cep` VARCHAR(255) NULL,
	`log_tipo_logradouro` VARCHAR(255) NULL,
	`log_no_sem_acento` VARCHAR(255) NULL,
	`temp` VARCHAR(255) NULL,
	PRIMARY KEY (`log_nu_sequencial`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `log_tipo_logr` (
	`tipologradouro` VARCHAR(255) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Neighbourhoods; the lookups filter them by ufe_sg / loc_nu_sequencial.
CREATE OR REPLACE VIEW `bairro_por_UF` AS SELECT
	`bai_nu_sequencial`,
	`ufe_sg`,
	`loc_nu_sequencial`,
	`bai_no`,
	`bai_no_abrev`
FROM `log_bairro`;

-- Towns; the lookups filter them by ufe_sg.
CREATE OR REPLACE VIEW `cidade_por_uf` AS SELECT
	`loc_nu_sequencial`,
	`loc_nosub`,
	`loc_no`,
	`cep`,
	`ufe_sg`,
	`loc_in_situacao`,
	`loc_in_tipo_localidade`,
	`loc_nu_sequencial_sub`,
	`temp`
FROM `log_localidade`;

-- Streets; the lookups filter them by loc_nu_sequencial. Columns log_logradouro does not hold are NULL.
CREATE OR REPLACE VIEW `logradouro_por_cidade` AS SELECT
	`log_nu_sequencial`,
	`ufe_sg`,
	`loc_nu_sequencial`,
	`log_no`,
	`log_nome`,
	`bai_nu_sequencial_ini`,
	`cep`,
	CAST(NULL AS SIGNED) AS `bai_nu_sequencial_fim`,
	CAST(NULL AS CHAR(255)) AS `log_complemento`,
	`log_tipo_logradouro`,
	CAST(NULL AS CHAR(255)) AS `log_status_tipo_log`,
	`log_no_sem_acento`,
	CAST(NULL AS CHAR(255)) AS `ind_uop`,
	CAST(NULL AS CHAR(255)) AS `ind_gru`,
	`temp`
FROM `log_logradouro`;

-- The 27 federative units: code and name.
INSERT INTO `log_faixa_uf` (`ufe_sg`, `ufe_no`) VALUES
	('AC', 'Acre'),
	('AL', 'Alagoas'),
	('AM', 'Amazonas'),
	('AP', 'Amapá'),
	('BA', 'Bahia'),
	('CE', 'Ceará'),
	('DF', 'Distrito Federal'),
	('ES', 'Espírito Santo'),
	('GO', 'Goiás'),
	('MA', 'Maranhão'),
	('MG', 'Minas Gerais'),
	('MS', 'Mato Grosso do Sul'),
	('MT', 'Mato Grosso'),
	('PA', 'Pará'),
	('PB', 'Paraíba'),
	('PE', 'Pernambuco'),
	('PI', 'Piauí'),
	('PR', 'Paraná'),
	('RJ', 'Rio de Janeiro'),
	('RN', 'Rio Grande do Norte'),
	('RO', 'Rondônia'),
	('RR', 'Roraima'),
	('RS', 'Rio Grande do Sul'),
	('SC', 'Santa Catarina'),
	('SE', 'Sergipe'),
	('SP', 'São Paulo'),
	('TO', 'Tocantins');

-- Each state's capital, tied to its state by ufe_sg (what the town lists filter on);
-- loc_nu_sequencial is numbered by AUTO_INCREMENT.
INSERT INTO `log_localidade` (`loc_no`, `ufe_sg`) VALUES
	('Rio Branco', 'AC'),
	('Maceió', 'AL'),
	('Manaus', 'AM'),
	('Macapá', 'AP'),
	('Salvador', 'BA'),
	('Fortaleza', 'CE'),
	('Brasília', 'DF'),
	('Vitória', 'ES'),
	('Goiânia', 'GO'),
	('São Luís', 'MA'),
	('Belo Horizonte', 'MG'),
	('Campo Grande', 'MS'),
	('Cuiabá', 'MT'),
	('Belém', 'PA'),
	('João Pessoa', 'PB'),
	('Recife', 'PE'),
	('Teresina', 'PI'),
	('Curitiba', 'PR'),
	('Rio de Janeiro', 'RJ'),
	('Natal', 'RN'),
	('Porto Velho', 'RO'),
	('Boa Vista', 'RR'),
	('Porto Alegre', 'RS'),
	('Florianópolis', 'SC'),
	('Aracaju', 'SE'),
	('São Paulo', 'SP'),
	('Palmas', 'TO');

-- The common street types.
INSERT INTO `log_tipo_logr` (`tipologradouro`) VALUES
	('Rua'),
	('Avenida'),
	('Travessa'),
	('Alameda'),
	('Praça'),
	('Estrada'),
	('Rodovia'),
	('Largo');
