// ELEMENTEN BIBLIOTHEEK
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Alchemy.Core.Enumerations;
using Alchemy.Properties;
using System.Xml;
using System;

namespace Alchemy.Core
{
    /// <summary>
    /// Bibliotheek met alle elementen uit het spel
    /// </summary>
    internal class ElementsLibrary
    {
        // Singleton instance
        private static ElementsLibrary _instance;

        /// <summary>
        /// Vult de eigenschap 'AllElements'
        /// </summary>
        private void InitAllElements()
        {
            // Builds the fixed catalogue once per library instance. Each Element here is the one
            // shared object for its code: FillElementsDict indexes it, and FindElement and every
            // list property hand it out. Codes must be unique, because the dictionary fill uses
            // Add and a repeated code throws ArgumentException, which aborts construction. Only
            // the first four entries set IsBasic, and only the trailing block sets IsTerminate.
            // FindAll keeps list order, so the order here is also the order of BasicElements,
            // UndiscoveredElements and the other filtered lists. Each Name is read from Resources
            // once, when this list is built.
            AllElements = new List<Element>
                              {
                                     new Element { Code = ElementCode.fire, Name = Resources.e_fire, IsBasic = true },
                                     new Element { Code = ElementCode.water, Name = Resources.e_water, IsBasic = true },
                                     new Element { Code = ElementCode.air, Name = Resources.e_air, IsBasic = true },
                                     new Element { Code = ElementCode.earth, Name = Resources.e_earth, IsBasic = true },
                                     new Element { Code = ElementCode.ocean, Name = Resources.e_ocean },
                                     new Element { Code = ElementCode.lava, Name = Resources.e_lava },
                                     new Element { Code = ElementCode.volcano, Name = Resources.e_volcano },
                                     new Element { Code = ElementCode.pressure, Name = Resources.e_pressure },
                                     new Element { Code = ElementCode.ash, Name = Resources.e_ash },
                                     new Element { Code = ElementCode.stone, Name = Resources.e_stone },
                                     new Element { Code = ElementCode.metal, Name = Resources.e_metal },
                                     new Element { Code = ElementCode.wind, Name = Resources.e_wind },
                                     new Element { Code = ElementCode.swamp, Name = Resources.e_swamp },
                                     new Element { Code = ElementCode.energy, Name = Resources.e_energy },
                                     new Element { Code = ElementCode.life, Name = Resources.e_life },
                                     new Element { Code = ElementCode.algae, Name = Resources.e_algae },
                                     new Element { Code = ElementCode.bacteria, Name = Resources.e_bacteria },
                                     new Element { Code = ElementCode.worm, Name = Resources.e_worm },
                                     new Element { Code = ElementCode.ghost, Name = Resources.e_ghost },
                                     new Element { Code = ElementCode.steam, Name = Resources.e_steam },
                                     new Element { Code = ElementCode.sand, Name = Resources.e_sand },
                                     new Element { Code = ElementCode.dust, Name = Resources.e_dust },
                                     new Element { Code = ElementCode.gunpowder, Name = Resources.e_gunpowder },
                                     new Element { Code = ElementCode.mite, Name = Resources.e_mite },
                                     new Element { Code = ElementCode.seed, Name = Resources.e_seed },
                                     new Element { Code = ElementCode.clay, Name = Resources.e_clay },
                                     new Element { Code = ElementCode.glass, Name = Resources.e_glass },
                                     new Element { Code = ElementCode.snake, Name = Resources.e_snake },
                                     new Element { Code = ElementCode.desert, Name = Resources.e_desert },
                                     new Element { Code = ElementCode.silicon, Name = Resources.e_silicon },
                                     new Element { Code = ElementCode.hourglass, Name = Resources.e_hourglass },
                                     new Element { Code = ElementCode.tree, Name = Resources.e_tree },
                                     new Element { Code = ElementCode.eggs, Name = Resources.e_eggs },
                                     new Element { Code = ElementCode.lizard, Name = Resources.e_lizard },
                                     new Element { Code = ElementCode.beast, Name = Resources.e_beast },
                                     new Element { Code = ElementCode.monkey, Name = Resources.e_monkey },
                                     new Element { Code = ElementCode.man, Name = Resources.e_man },
                                     new Element { Code = ElementCode.grove, Name = Resources.e_grove },
                                     new Element { Code = ElementCode.forest, Name = Resources.e_forest },
                                     new Element { Code = ElementCode.tool, Name = Resources.e_tool },
                                     new Element { Code = ElementCode.livestock, Name = Resources.e_livestock },
                                     new Element { Code = ElementCode.bear, Name = Resources.e_bear },
                                     new Element { Code = ElementCode.panda, Name = Resources.e_panda },
                                     new Element { Code = ElementCode.bird, Name = Resources.e_bird },
                                     new Element { Code = ElementCode.turtle, Name = Resources.e_turtle },
                                     new Element { Code = ElementCode.tortoise, Name = Resources.e_tortoise },
                                     new Element { Code = ElementCode.fish, Name = Resources.e_fish },
                                     new Element { Code = ElementCode.dinosaur, Name = Resources.e_dinosaur },
                                     new Element { Code = ElementCode.chicken, Name = Resources.e_chicken },
                                     new Element { Code = ElementCode.transistor, Name = Resources.e_transistor },
                                     new Element { Code = ElementCode.chip, Name = Resources.e_chip },
                                     new Element { Code = ElementCode.computer, Name = Resources.e_computer },
                                     new Element { Code = ElementCode.radio, Name = Resources.e_radio },
                                     new Element { Code = ElementCode.ice, Name = Resources.e_ice },
                                     new Element { Code = ElementCode.polarbear, Name = Resources.e_polarbear },
                                     new Element { Code = ElementCode.storm, Name = Resources.e_storm },
                                     new Element { Code = ElementCode.cloud, Name = Resources.e_cloud },
                                     new Element { Code = ElementCode.sky, Name = Resources.e_sky },
                                     new Element { Code = ElementCode.rain, Name = Resources.e_rain },
                                     new Element { Code = ElementCode.thunderstorm, Name = Resources.e_thunderstorm },
                                     new Element { Code = ElementCode.snow, Name = Resources.e_snow },
                                     new Element { Code = ElementCode.electricity, Name = Resources.e_electricity },
                                     new Element { Code = ElementCode.lightbulb, Name = Resources.e_lightbulb },
                                     new Element { Code = ElementCode.light, Name = Resources.e_light },
                                     new Element { Code = ElementCode.sun, Name = Resources.e_sun },
                                     new Element { Code = ElementCode.penguin, Name = Resources.e_penguin },
                                     new Element { Code = ElementCode.brick, Name = Resources.e_brick },
                                     new Element { Code = ElementCode.beetle, Name = Resources.e_beetle },
                                     new Element { Code = ElementCode.mushroom, Name = Resources.e_mushroom },
                                     new Element { Code = ElementCode.flower, Name = Resources.e_flower },
                                     new Element { Code = ElementCode.fruit, Name = Resources.e_fruit },
                                     new Element { Code = ElementCode.planet, Name = Resources.e_planet },
                                     new Element { Code = ElementCode.solarsystem, Name = Resources.e_solarsystem },
                                     new Element { Code = ElementCode.galaxy, Name = Resources.e_galaxy },
                                     new Element { Code = ElementCode.universe, Name = Resources.e_universe },
                                     new Element { Code = ElementCode.butterfly, Name = Resources.e_butterfly },
                                     new Element { Code = ElementCode.fly, Name = Resources.e_fly },
                                     new Element { Code = ElementCode.pterosaur, Name = Resources.e_pterosaur },
                                     new Element { Code = ElementCode.dragon, Name = Resources.e_dragon },
                                     new Element { Code = ElementCode.star, Name = Resources.e_star },
                                     new Element { Code = ElementCode.arm, Name = Resources.e_arm },
                                     new Element { Code = ElementCode.firearm, Name = Resources.e_firearm },
                                     new Element { Code = ElementCode.hunter, Name = Resources.e_hunter },
                                     new Element { Code = ElementCode.warrior, Name = Resources.e_warrior },
                                     new Element { Code = ElementCode.cactus, Name = Resources.e_cactus },
                                     new Element { Code = ElementCode.poison, Name = Resources.e_poison },
                                     new Element { Code = ElementCode.corpse, Name = Resources.e_corpse },
                                     new Element { Code = ElementCode.assassin, Name = Resources.e_assassin },
                                     new Element { Code = ElementCode.poisonedweapon, Name = Resources.e_poisonedweapon },
                                     new Element { Code = ElementCode.plankton, Name = Resources.e_plankton },
                                     new Element { Code = ElementCode.shell, Name = Resources.e_shell },
                                     new Element { Code = ElementCode.limestone, Name = Resources.e_limestone },
                                     new Element { Code = ElementCode.cement, Name = Resources.e_cement },
                                     new Element { Code = ElementCode.cheese, Name = Resources.e_cheese },
                                     new Element { Code = ElementCode.mouse, Name = Resources.e_mouse },
                                     new Element { Code = ElementCode.cat, Name = Resources.e_cat },
                                     new Element { Code = ElementCode.fondue, Name = Resources.e_fondue },
                                     new Element { Code = ElementCode.moss, Name = Resources.e_moss },
                                     new Element { Code = ElementCode.fern, Name = Resources.e_fern },
                                     new Element { Code = ElementCode.fossil, Name = Resources.e_fossil },
                                     new Element { Code = ElementCode.grass, Name = Resources.e_grass },
                                     new Element { Code = ElementCode.milk, Name = Resources.e_milk },
                                     new Element { Code = ElementCode.manure, Name = Resources.e_manure },
                                     new Element { Code = ElementCode.yogurt, Name = Resources.e_yogurt },
                                     new Element { Code = ElementCode.flu, Name = Resources.e_flu },
                                     new Element { Code = ElementCode.airplane, Name = Resources.e_airplane },
                                     new Element { Code = ElementCode.arable, Name = Resources.e_arable },
                                     new Element { Code = ElementCode.wheat, Name = Resources.e_wheat },
                                     new Element { Code = ElementCode.flour, Name = Resources.e_flour },
                                     new Element { Code = ElementCode.dough, Name = Resources.e_dough },
                                     new Element { Code = ElementCode.bread, Name = Resources.e_bread },
                                     new Element { Code = ElementCode.pizza, Name = Resources.e_pizza },
                                     new Element { Code = ElementCode.kerogen, Name = Resources.e_kerogen },
                                     new Element { Code = ElementCode.bitumen, Name = Resources.e_bitumen },
                                     new Element { Code = ElementCode.petroleum, Name = Resources.e_petroleum },
                                     new Element { Code = ElementCode.gasoline, Name = Resources.e_gasoline },
                                     new Element { Code = ElementCode.scorpion, Name = Resources.e_scorpion },
                                     new Element { Code = ElementCode.cochineal, Name = Resources.e_cochineal },
                                     new Element { Code = ElementCode.carmine, Name = Resources.e_carmine },
                                     new Element { Code = ElementCode.thebeatles, Name = Resources.e_thebeatles },
                                     new Element { Code = ElementCode.wheel, Name = Resources.e_wheel },
                                     new Element { Code = ElementCode.bicycle, Name = Resources.e_bicycle },
                                     new Element { Code = ElementCode.wagon, Name = Resources.e_wagon },
                                     new Element { Code = ElementCode.coal, Name = Resources.e_coal },
                                     new Element { Code = ElementCode.uncutdiamond, Name = Resources.e_uncutdiamond },
                                     new Element { Code = ElementCode.diamond, Name = Resources.e_diamond },
                                     new Element { Code = ElementCode.boiler, Name = Resources.e_boiler },
                                     new Element { Code = ElementCode.steamengine, Name = Resources.e_steamengine },
                                     new Element { Code = ElementCode.engine, Name = Resources.e_engine },
                                     new Element { Code = ElementCode.car, Name = Resources.e_car },
                                     new Element { Code = ElementCode.boat, Name = Resources.e_boat },
                                     new Element { Code = ElementCode.woodenship, Name = Resources.e_woodenship },
                                     new Element { Code = ElementCode.steamer, Name = Resources.e_steamer },
                                     new Element { Code = ElementCode.wood, Name = Resources.e_wood },
                                     new Element { Code = ElementCode.coffin, Name = Resources.e_coffin },
                                     new Element { Code = ElementCode.grape, Name = Resources.e_grape },
                                     new Element { Code = ElementCode.yeast, Name = Resources.e_yeast },
                                     new Element { Code = ElementCode.alcohol, Name = Resources.e_alcohol },
                                     new Element { Code = ElementCode.wine, Name = Resources.e_wine },
                                     new Element { Code = ElementCode.beer, Name = Resources.e_beer },
                                     new Element { Code = ElementCode.tequila, Name = Resources.e_tequila },
                                     new Element { Code = ElementCode.vodka, Name = Resources.e_vodka },
                                     new Element { Code = ElementCode.paper, Name = Resources.e_paper },
                                     new Element { Code = ElementCode.book, Name = Resources.e_book },
                                     new Element { Code = ElementCode.library, Name = Resources.e_library },
                                     new Element { Code = ElementCode.hut, Name = Resources.e_hut },
                                     new Element { Code = ElementCode.house, Name = Resources.e_house },
                                     new Element { Code = ElementCode.skyscraper, Name = Resources.e_skyscraper },
                                     new Element { Code = ElementCode.city, Name = Resources.e_city },
                                     new Element { Code = ElementCode.country, Name = Resources.e_country },
                                     new Element { Code = ElementCode.continent, Name = Resources.e_continent },
                                     new Element { Code = ElementCode.time, Name = Resources.e_time },
                                     new Element { Code = ElementCode.oldman, Name = Resources.e_oldman },
                                     new Element { Code = ElementCode.christmastree, Name = Resources.e_christmastree },
                                     new Element { Code = ElementCode.scientist, Name = Resources.e_scientist },
                                     new Element { Code = ElementCode.penicillin, Name = Resources.e_penicillin },
                                     new Element { Code = ElementCode.meat, Name = Resources.e_meat },
                                     new Element { Code = ElementCode.wool, Name = Resources.e_wool },
                                     new Element { Code = ElementCode.cloth, Name = Resources.e_cloth },
                                     new Element { Code = ElementCode.knife, Name = Resources.e_knife },
                                     new Element { Code = ElementCode.hydrogen, Name = Resources.e_hydrogen },
                                     new Element { Code = ElementCode.oxygen, Name = Resources.e_oxygen },
                                     new Element { Code = ElementCode.co2, Name = Resources.e_co2 },
                                     new Element { Code = ElementCode.sodawater, Name = Resources.e_sodawater },
                                     new Element { Code = ElementCode.cocacola, Name = Resources.e_cocacola },
                                     new Element { Code = ElementCode.barbeque, Name = Resources.e_barbeque },
                                     new Element { Code = ElementCode.mummy, Name = Resources.e_mummy },
                                     new Element { Code = ElementCode.pyramid, Name = Resources.e_pyramid },
                                     new Element { Code = ElementCode.grave, Name = Resources.e_grave },
                                     new Element { Code = ElementCode.blood, Name = Resources.e_blood },
                                     new Element { Code = ElementCode.sick, Name = Resources.e_sick },
                                     new Element { Code = ElementCode.museum, Name = Resources.e_museum },
                                     new Element { Code = ElementCode.feather, Name = Resources.e_feather },
                                     new Element { Code = ElementCode.bat, Name = Resources.e_bat },
                                     new Element { Code = ElementCode.vampire, Name = Resources.e_vampire },
                                     new Element { Code = ElementCode.sex, Name = Resources.e_sex },
                                     new Element { Code = ElementCode.kamasutra, Name = Resources.e_kamasutra },
                                     new Element { Code = ElementCode.chariot, Name = Resources.e_chariot },
                                     new Element { Code = ElementCode.pig, Name = Resources.e_pig },
                                     new Element { Code = ElementCode.jungle, Name = Resources.e_jungle },
                                     new Element { Code = ElementCode.hero, Name = Resources.e_hero },
                                     new Element { Code = ElementCode.robinhood, Name = Resources.e_robinhood },
                                     new Element { Code = ElementCode.submarine, Name = Resources.e_submarine },
                                     new Element { Code = ElementCode.island, Name = Resources.e_island },
                                     new Element { Code = ElementCode.fat, Name = Resources.e_fat },
                                     new Element { Code = ElementCode.captain, Name = Resources.e_captain },
                                     new Element { Code = ElementCode.pirate, Name = Resources.e_pirate },
                                     new Element { Code = ElementCode.sandwich, Name = Resources.e_sandwich },
                                     new Element { Code = ElementCode.mcdonalds, Name = Resources.e_mcdonalds },
                                     new Element { Code = ElementCode.bow, Name = Resources.e_bow },
                                     new Element { Code = ElementCode.dam, Name = Resources.e_dam },
                                     new Element { Code = ElementCode.beaver, Name = Resources.e_beaver },
                                     new Element { Code = ElementCode.champagne, Name = Resources.e_champagne },
                                     new Element { Code = ElementCode.reed, Name = Resources.e_reed },
                                     new Element { Code = ElementCode.tobacco, Name = Resources.e_tobacco },
                                     new Element { Code = ElementCode.cigarettes, Name = Resources.e_cigarettes },
                                     new Element { Code = ElementCode.cancer, Name = Resources.e_cancer },
                                     new Element { Code = ElementCode.alchemist, Name = Resources.e_alchemist },
                                     new Element { Code = ElementCode.gold, Name = Resources.e_gold },
                                     new Element { Code = ElementCode.radioactivity, Name = Resources.e_radioactivity },
                                     new Element { Code = ElementCode.uranium, Name = Resources.e_uranium },
                                     new Element { Code = ElementCode.plutonium, Name = Resources.e_plutonium },
                                     new Element { Code = ElementCode.abomb, Name = Resources.e_abomb },
                                     new Element { Code = ElementCode.supernova, Name = Resources.e_supernova },
                                     new Element { Code = ElementCode.blackhole, Name = Resources.e_blackhole },
                                     new Element { Code = ElementCode.vacuum, Name = Resources.e_vacuum },
                                     new Element { Code = ElementCode.idea, Name = Resources.e_idea },
                                     new Element { Code = ElementCode.hawking, Name = Resources.e_hawking },
                                     new Element { Code = ElementCode.einstein, Name = Resources.e_einstein },
                                     new Element { Code = ElementCode.lamp, Name = Resources.e_lamp },
                                     new Element { Code = ElementCode.vwbeetle, Name = Resources.e_vwbeetle },
                                     new Element { Code = ElementCode.explosion, Name = Resources.e_explosion },
                                     new Element { Code = ElementCode.oneupmushroom, Name = Resources.e_oneupmushroom },
                                     new Element { Code = ElementCode.mario, Name = Resources.e_mario },
                                     new Element { Code = ElementCode.yoshi, Name = Resources.e_yoshi },
                                     new Element { Code = ElementCode.team, Name = Resources.e_team },
                                     new Element { Code = ElementCode.ant, Name = Resources.e_ant },
                                     new Element { Code = ElementCode.termite, Name = Resources.e_termite },
                                     new Element { Code = ElementCode.insects, Name = Resources.e_insects },
                                     new Element { Code = ElementCode.robot, Name = Resources.e_robot },
                                     new Element { Code = ElementCode.paint, Name = Resources.e_paint },
                                     new Element { Code = ElementCode.frog, Name = Resources.e_frog },
                                     new Element { Code = ElementCode.diet, Name = Resources.e_diet },
                                     new Element { Code = ElementCode.obesity, Name = Resources.e_obesity },
                                     new Element { Code = ElementCode.sushi, Name = Resources.e_sushi },
                                     new Element { Code = ElementCode.spinningwheel, Name = Resources.e_spinningwheel },
                                     new Element { Code = ElementCode.aluminium, Name = Resources.e_aluminium },
                                     new Element { Code = ElementCode.kangaroo, Name = Resources.e_kangaroo },
                                     new Element { Code = ElementCode.romania, Name = Resources.e_romania },
                                     new Element { Code = ElementCode.france, Name = Resources.e_france },
                                     new Element { Code = ElementCode.japan, Name = Resources.e_japan },
                                     new Element { Code = ElementCode.switzerland, Name = Resources.e_switzerland },
                                     new Element { Code = ElementCode.karelcapek, Name = Resources.e_karelcapek },
                                     new Element { Code = ElementCode.sauna, Name = Resources.e_sauna },
                                     new Element { Code = ElementCode.tropics, Name = Resources.e_tropics },
                                     new Element { Code = ElementCode.sugarcane, Name = Resources.e_sugarcane },
                                     new Element { Code = ElementCode.sugar, Name = Resources.e_sugar },
                                     new Element { Code = ElementCode.peat, Name = Resources.e_peat },
                                     new Element { Code = ElementCode.whiskey, Name = Resources.e_whiskey },
                                     new Element { Code = ElementCode.rubber, Name = Resources.e_rubber },
                                     new Element { Code = ElementCode.ball, Name = Resources.e_ball },
                                     new Element { Code = ElementCode.mud, Name = Resources.e_mud },
                                     new Element { Code = ElementCode.concrete, Name = Resources.e_concrete },
                                     new Element { Code = ElementCode.mold, Name = Resources.e_mold },
                                     new Element { Code = ElementCode.zombie, Name = Resources.e_zombie },
                                     new Element { Code = ElementCode.infestation, Name = Resources.e_infestation, IsTerminate = true },
                                     new Element { Code = ElementCode.alien, Name = Resources.e_alien, IsTerminate = true },
                                     new Element { Code = ElementCode.pharaoh, Name = Resources.e_pharaoh, IsTerminate = true },
                                     new Element { Code = ElementCode.leach, Name = Resources.e_leach, IsTerminate = true },
                                     new Element { Code = ElementCode.werewolf, Name = Resources.e_werewolf, IsTerminate = true },
                                     new Element { Code = ElementCode.starship, Name = Resources.e_starship, IsTerminate = true },
                                     new Element { Code = ElementCode.sulfur, Name = Resources.e_sulfur, IsTerminate = true },
                                     new Element { Code = ElementCode.beach, Name = Resources.e_beach, IsTerminate = true },
                                     new Element { Code = ElementCode.shark, Name = Resources.e_shark, IsTerminate = true },
                                     new Element { Code = ElementCode.omelette, Name = Resources.e_omelette, IsTerminate = true },
                                     new Element { Code = ElementCode.caviar, Name = Resources.e_caviar, IsTerminate = true },
                                     new Element { Code = ElementCode.radar, Name = Resources.e_radar, IsTerminate = true },
                                     new Element { Code = ElementCode.hippopotamus, Name = Resources.e_hippopotamus, IsTerminate = true },
                                     new Element { Code = ElementCode.tornado, Name = Resources.e_tornado, IsTerminate = true },
                                     new Element { Code = ElementCode.rainbow, Name = Resources.e_rainbow, IsTerminate = true },
                                     new Element { Code = ElementCode.watermelon, Name = Resources.e_watermelon, IsTerminate = true },
                                     new Element { Code = ElementCode.moon, Name = Resources.e_moon, IsTerminate = true },
                                     new Element { Code = ElementCode.dragonfly, Name = Resources.e_dragonfly, IsTerminate = true },
                                     new Element { Code = ElementCode.plesiosaur, Name = Resources.e_plesiosaur, IsTerminate = true },
                                     new Element { Code = ElementCode.tiger, Name = Resources.e_tiger, IsTerminate = true },
                                     new Element { Code = ElementCode.starfish, Name = Resources.e_starfish, IsTerminate = true },
                                     new Element { Code = ElementCode.soldier, Name = Resources.e_soldier, IsTerminate = true },
                                     new Element { Code = ElementCode.fisherman, Name = Resources.e_fisherman, IsTerminate = true },
                                     new Element { Code = ElementCode.lichen, Name = Resources.e_lichen, IsTerminate = true },
                                     new Element { Code = ElementCode.fugu, Name = Resources.e_fugu, IsTerminate = true },
                                     new Element { Code = ElementCode.whale, Name = Resources.e_whale, IsTerminate = true },
                                     new Element { Code = ElementCode.pearl, Name = Resources.e_pearl, IsTerminate = true },
                                     new Element { Code = ElementCode.snail, Name = Resources.e_snail, IsTerminate = true },
                                     new Element { Code = ElementCode.lime, Name = Resources.e_lime, IsTerminate = true },
                                     new Element { Code = ElementCode.tomandjerry, Name = Resources.e_tomandjerry, IsTerminate = true },
                                     new Element { Code = ElementCode.ozone, Name = Resources.e_ozone, IsTerminate = true },
                                     new Element { Code = ElementCode.geyser, Name = Resources.e_geyser, IsTerminate = true },
                                     new Element { Code = ElementCode.pie, Name = Resources.e_pie, IsTerminate = true },
                                     new Element { Code = ElementCode.scarab, Name = Resources.e_scarab, IsTerminate = true },
                                     new Element { Code = ElementCode.locomotive, Name = Resources.e_locomotive, IsTerminate = true },
                                     new Element { Code = ElementCode.motorcycle, Name = Resources.e_motorcycle, IsTerminate = true },
                                     new Element { Code = ElementCode.motorboat, Name = Resources.e_motorboat, IsTerminate = true },
                                     new Element { Code = ElementCode.pinocchio, Name = Resources.e_pinocchio, IsTerminate = true },
                                     new Element { Code = ElementCode.perfume, Name = Resources.e_perfume, IsTerminate = true },
                                     new Element { Code = ElementCode.santaclaus, Name = Resources.e_santaclaus, IsTerminate = true },
                                     new Element { Code = ElementCode.snowman, Name = Resources.e_snowman, IsTerminate = true },
                                     new Element { Code = ElementCode.clothing, Name = Resources.e_clothing, IsTerminate = true },
                                     new Element { Code = ElementCode.scissors, Name = Resources.e_scissors, IsTerminate = true },
                                     new Element { Code = ElementCode.frankenstein, Name = Resources.e_frankenstein, IsTerminate = true },
                                     new Element { Code = ElementCode.cemetery, Name = Resources.e_cemetery, IsTerminate = true },
                                     new Element { Code = ElementCode.sailboat, Name = Resources.e_sailboat, IsTerminate = true },
                                     new Element { Code = ElementCode.hospital, Name = Resources.e_hospital, IsTerminate = true },
                                     new Element { Code = ElementCode.bar, Name = Resources.e_bar, IsTerminate = true },
                                     new Element { Code = ElementCode.zoo, Name = Resources.e_zoo, IsTerminate = true },
                                     new Element { Code = ElementCode.pillow, Name = Resources.e_pillow, IsTerminate = true },
                                     new Element { Code = ElementCode.batman, Name = Resources.e_batman, IsTerminate = true },
                                     new Element { Code = ElementCode.sexandthecity, Name = Resources.e_sexandthecity, IsTerminate = true },
                                     new Element { Code = ElementCode.berry, Name = Resources.e_berry, IsTerminate = true },
                                     new Element { Code = ElementCode.hencoop, Name = Resources.e_hencoop, IsTerminate = true },
                                     new Element { Code = ElementCode.avianflu, Name = Resources.e_avianflu, IsTerminate = true },
                                     new Element { Code = ElementCode.swineflu, Name = Resources.e_swineflu, IsTerminate = true },
                                     new Element { Code = ElementCode.bacon, Name = Resources.e_bacon, IsTerminate = true },
                                     new Element { Code = ElementCode.soap, Name = Resources.e_soap, IsTerminate = true },
                                     new Element { Code = ElementCode.junglebook, Name = Resources.e_junglebook, IsTerminate = true },
                                     new Element { Code = ElementCode.captainnemo, Name = Resources.e_captainnemo, IsTerminate = true },
                                     new Element { Code = ElementCode.pilot, Name = Resources.e_pilot, IsTerminate = true },
                                     new Element { Code = ElementCode.pirateship, Name = Resources.e_pirateship, IsTerminate = true },
                                     new Element { Code = ElementCode.treasure, Name = Resources.e_treasure, IsTerminate = true },
                                     new Element { Code = ElementCode.ceramics, Name = Resources.e_ceramics, IsTerminate = true },
                                     new Element { Code = ElementCode.ectoplasm, Name = Resources.e_ectoplasm, IsTerminate = true },
                                     new Element { Code = ElementCode.smoke, Name = Resources.e_smoke, IsTerminate = true },
                                     new Element { Code = ElementCode.hbomb, Name = Resources.e_hbomb, IsTerminate = true },
                                     new Element { Code = ElementCode.bigbang, Name = Resources.e_bigbang, IsTerminate = true },
                                     new Element { Code = ElementCode.relativitytheory, Name = Resources.e_relativitytheory, IsTerminate = true },
                                     new Element { Code = ElementCode.lavalamp, Name = Resources.e_lavalamp, IsTerminate = true },
                                     new Element { Code = ElementCode.genie, Name = Resources.e_genie, IsTerminate = true },
                                     new Element { Code = ElementCode.prisoner, Name = Resources.e_prisoner, IsTerminate = true },
                                     new Element { Code = ElementCode.coral, Name = Resources.e_coral, IsTerminate = true },
                                     new Element { Code = ElementCode.toast, Name = Resources.e_toast, IsTerminate = true },
                                     new Element { Code = ElementCode.yoshiegg, Name = Resources.e_yoshiegg, IsTerminate = true },
                                     new Element { Code = ElementCode.luigi, Name = Resources.e_luigi, IsTerminate = true },
                                     new Element { Code = ElementCode.fireelemental, Name = Resources.e_fireelemental, IsTerminate = true },
                                     new Element { Code = ElementCode.mosquito, Name = Resources.e_mosquito, IsTerminate = true },
                                     new Element { Code = ElementCode.mantis, Name = Resources.e_mantis, IsTerminate = true },
                                     new Element { Code = ElementCode.fabergeegg, Name = Resources.e_fabergeegg, IsTerminate = true },
                                     new Element { Code = ElementCode.easteregg, Name = Resources.e_easteregg, IsTerminate = true },
                                     new Element { Code = ElementCode.lighthouse, Name = Resources.e_lighthouse, IsTerminate = true },
                                     new Element { Code = ElementCode.salamander, Name = Resources.e_salamander, IsTerminate = true },
                                     new Element { Code = ElementCode.rust, Name = Resources.e_rust, IsTerminate = true },
                                     new Element { Code = ElementCode.phoenix, Name = Resources.e_phoenix, IsTerminate = true },
                                     new Element { Code = ElementCode.sniper, Name = Resources.e_sniper, IsTerminate = true },
                                     new Element { Code = ElementCode.vulture, Name = Resources.e_vulture, IsTerminate = true },
                                     new Element { Code = ElementCode.weevil, Name = Resources.e_weevil, IsTerminate = true },
                                     new Element { Code = ElementCode.undead, Name = Resources.e_undead, IsTerminate = true },
                                     new Element { Code = ElementCode.vinegar, Name = Resources.e_vinegar, IsTerminate = true },
                                     new Element { Code = ElementCode.yarn, Name = Resources.e_yarn, IsTerminate = true },
                                     new Element { Code = ElementCode.russia, Name = Resources.e_russia, IsTerminate = true },
                                     new Element { Code = ElementCode.usa, Name = Resources.e_usa, IsTerminate = true },
                                     new Element { Code = ElementCode.germany, Name = Resources.e_germany, IsTerminate = true },
                                     new Element { Code = ElementCode.uk, Name = Resources.e_uk, IsTerminate = true },
                                     new Element { Code = ElementCode.china, Name = Resources.e_china, IsTerminate = true },
                                     new Element { Code = ElementCode.egypt, Name = Resources.e_egypt, IsTerminate = true },
                                     new Element { Code = ElementCode.italy, Name = Resources.e_italy, IsTerminate = true },
                                     new Element { Code = ElementCode.southafrica, Name = Resources.e_southafrica, IsTerminate = true },
                                     new Element { Code = ElementCode.mexico, Name = Resources.e_mexico, IsTerminate = true },
                                     new Element { Code = ElementCode.india, Name = Resources.e_india, IsTerminate = true },
                                     new Element { Code = ElementCode.iceland, Name = Resources.e_iceland, IsTerminate = true },
                                     new Element { Code = ElementCode.australia, Name = Resources.e_australia, IsTerminate = true },
                                     new Element { Code = ElementCode.dracula, Name = Resources.e_dracula, IsTerminate = true },
                                     new Element { Code = ElementCode.somalia, Name = Resources.e_somalia, IsTerminate = true },
                                     new Element { Code = ElementCode.saudiarabia, Name = Resources.e_saudiarabia, IsTerminate = true },
                                     new Element { Code = ElementCode.napoleon, Name = Resources.e_napoleon, IsTerminate = true },
                                     new Element { Code = ElementCode.antarctica, Name = Resources.e_antarctica, IsTerminate = true },
                                     new Element { Code = ElementCode.brazil, Name = Resources.e_brazil, IsTerminate = true },
                                     new Element { Code = ElementCode.canada, Name = Resources.e_canada, IsTerminate = true },
                                     new Element { Code = ElementCode.norway, Name = Resources.e_norway, IsTerminate = true },
                                     new Element { Code = ElementCode.czechrepublic, Name = Resources.e_czechrepublic, IsTerminate = true },
                                     new Element { Code = ElementCode.finland, Name = Resources.e_finland, IsTerminate = true },
                                     new Element { Code = ElementCode.netherlands, Name = Resources.e_netherlands, IsTerminate = true },
                                     new Element { Code = ElementCode.alcoholic, Name = Resources.e_alcoholic, IsTerminate = true },
                                     new Element { Code = ElementCode.ashtray, Name = Resources.e_ashtray, IsTerminate = true },
                                     new Element { Code = ElementCode.caramel, Name = Resources.e_caramel, IsTerminate = true },
                                     new Element { Code = ElementCode.clock, Name = Resources.e_clock, IsTerminate = true },
                                     new Element { Code = ElementCode.firefighter, Name = Resources.e_firefighter, IsTerminate = true },
                                     new Element { Code = ElementCode.firefly, Name = Resources.e_firefly, IsTerminate = true },
                                     new Element { Code = ElementCode.juice, Name = Resources.e_juice, IsTerminate = true },
                                     new Element { Code = ElementCode.lightningrod, Name = Resources.e_lightningrod, IsTerminate = true },
                                     new Element { Code = ElementCode.mirror, Name = Resources.e_mirror, IsTerminate = true },
                                     new Element { Code = ElementCode.swissarmyknife, Name = Resources.e_swissarmyknife, IsTerminate = true },
                                     new Element { Code = ElementCode.scotland, Name = Resources.e_scotland, IsTerminate = true },
                                     new Element { Code = ElementCode.samurai, Name = Resources.e_samurai, IsTerminate = true },
                                     new Element { Code = ElementCode.football, Name = Resources.e_football, IsTerminate = true },
                              };
            // Runs after AllElements is assigned, so the dictionary holds the very same Element
            // instances as the list. Lookups through FindElement therefore agree with the Contains
            // checks in the list properties. If this throws (a duplicate code, or a failure while
            // caching an image), the constructor fails and Instance never stores a half-built
            // library.
            FillElementsDict(AllElements);
        }

        /// <summary>
        /// Verkrijg het ElementenBiblioteek singleton object
        /// </summary>
        public static ElementsLibrary Instance
        {
            // Created lazily on first access. The constructor builds the catalogue and caches
            // images, but nothing is read from disk until Initialize is called. The assignment
            // happens only after the constructor returns, so a constructor that throws leaves
            // _instance null and the next access tries again. Initialize must run before
            // AddDiscoveredElement, ClearDiscoveredElements or DefaultSaveDiscoveredElements,
            // because those use the stored file path.
            get { return _instance ?? (_instance = new ElementsLibrary()); }
        }

        /// <summary>
        /// Alle elementen in het spel
        /// </summary> 
        public List<Element> AllElements { get; private set; }

        /// <summary> 
        /// De basiselementen (vuur, water, wind, aarde)
        /// </summary> 
        public List<Element> BasicElements
        {
            // Computed on every read. FindAll returns a fresh list in catalogue order, which here
            // gives fire, water, air, earth. Callers may change the returned list without touching
            // AllElements.
            get { return AllElements.FindAll(item => item.IsBasic); }
        }

        /// <summary> 
        /// De ontdekte en basiselementen
        /// </summary> 
        public List<Element> DiscoveredAndBasicElements
        {
            // Builds a new list on each read, so callers get a snapshot. A discovery made after
            // the list was fetched does not appear in it.
            get
            {
                // BasicElements runs a fresh FindAll over the whole catalogue, so it is read once
                // into a local and used for both the capacity and the copy.
                List<Element> basicElements = BasicElements;
                // The capacity is exact. With the four basic elements and, say, 10 discoveries it
                // reserves 14 slots, so neither AddRange call has to grow the backing array.
                var discoveredAndBasic = new List<Element>(basicElements.Count + _discoveredElements.Count);
                // Basic elements come first, in catalogue order. Callers that show the combined
                // list therefore always see them at the top.
                discoveredAndBasic.AddRange(basicElements);
                // Discovered elements follow in the order they were loaded or added. The two parts
                // are simply concatenated, with no de-duplication between them.
                discoveredAndBasic.AddRange(_discoveredElements);
                // The caller owns this list. Adding to it or clearing it has no effect on
                // _discoveredElements.
                return discoveredAndBasic;
            }
        }

        /// <summary> 
        /// Nog niet ontdekte elementen
        /// </summary> 
        public List<Element> UndiscoveredElements
        {
            // An element is undiscovered when it is in the catalogue but is neither basic nor in
            // _discoveredElements. The lambda reads DiscoveredAndBasicElements, so that list is
            // rebuilt once per catalogue entry. With N elements and D discoveries, that is N
            // rebuilds of a 4 + D list, each followed by a linear Contains scan. Contains works
            // here because all the lists hold the same instances created in InitAllElements.
            get { return AllElements.FindAll(element => !DiscoveredAndBasicElements.Contains(element)); }
        }

        /// <summary> 
        /// De ontdekte actieve elementen
        /// </summary> 
        public List<Element> DiscoveredActiveElements
        {
            // Active elements are the discovered and basic ones not flagged IsTerminate. Only the
            // trailing block of the catalogue carries that flag, so every other element that has
            // been found stays active. Order follows DiscoveredAndBasicElements: basic first, then
            // discoveries.
            get { return DiscoveredAndBasicElements.FindAll(element => !element.IsTerminate); }
        }

        /// <summary> 
        /// Ontdekte actieve elementen die nog voor een niet-ontdekt element kunnen worden gebruikt
        /// </summary> 
        public List<Element> DiscoveredPespectiveElements
        {
            // An active discovered element qualifies when it is either parent of at least one
            // element that is still undiscovered. The other parent of that element need not have
            // been discovered yet.
            get
            {
                // The Contains check below keeps duplicates out of this result list. Each element
                // appears at most once, in the order of DiscoveredActiveElements.
                var possibleElements = new List<Element>();
                // Read once into a local, because each read of UndiscoveredElements rebuilds it
                // from scratch. Inside the outer loop it would otherwise be recomputed for every
                // active element.
                List<Element> notDiscovered = UndiscoveredElements;
                // The outer loop walks active elements and the inner loop walks undiscovered ones,
                // so GetElementParents is called once per pair. With 20 active and 300
                // undiscovered elements, one read of this property makes 6000 calls.
                foreach (Element element in DiscoveredActiveElements)
                {
                    foreach (Element undiscoveredElement in notDiscovered)
                    {
                        ElementCode parent1, parent2;
                        // The parent codes come from ElementSchemeProvider. This class keeps only
                        // the catalogue and the discovery state, and asks that provider for each
                        // pair.
                        ElementSchemeProvider.Instance.GetElementParents(undiscoveredElement.Code, out parent1, out parent2);
                        // Example: fire is active, and some undiscovered element reports its
                        // parents as fire and water. The test matches on parent1, so fire is
                        // collected even if water has never been found.
                        if (element.Code == parent1 || element.Code == parent2)
                        {
                            // Without this check, an element that is a parent of several
                            // undiscovered elements would be added once per match.
                            if (!possibleElements.Contains(element))
                                possibleElements.Add(element);
                        }
                    }
                }
                // An empty result means no active element leads to anything still undiscovered.
                // This also happens once everything has been found, or when every discovered
                // element is terminal.
                return possibleElements;
            }
        }

        // Singleton private constructor
        private ElementsLibrary()
        {
            // Field initializers such as _elementsDict and _discoveredElements run before this
            // body, so both collections already exist when InitAllElements fills the dictionary.
            // The constructor is private, so Instance is the only way to obtain a library.
            InitAllElements();
        }

        // File path for saving discovered elements
        private string _filePath;

        /// <summary>
        /// Initialiseer de bibliotheek met het specifieke bestandspad
        /// </summary>
        /// <param name="filePath">Het bestandspad voor het 'discovered.xml' bestand</param>
        public void Initialize(string filePath)
        {
            // The path is stored before loading, so later saves and AddDiscoveredElement write to
            // the same file that was just read.
            _filePath = filePath;
            // Loading replaces the in-memory discovered list with the file's contents. If the file
            // is missing, it is created with an empty items root, so a first run starts with only
            // the basic elements known. Calling Initialize again with another path switches to
            // that file and drops the current list in favour of that file's contents.
            LoadDiscoveredElements(filePath);
        }

        /// <summary>
        /// Dictionary with all the elements (key: Element enum value; value: Element instance)
        /// </summary>
        private readonly Dictionary<ElementCode, Element> _elementsDict = new Dictionary<ElementCode, Element>();

        /// <summary>
        /// Vult de dictionary met alle elementen
        /// </summary>
        /// <param name="elements"></param>
        private void FillElementsDict(IEnumerable<Element> elements)
        {
            // Called once, from InitAllElements, so each catalogue element passes through here
            // exactly once during construction.
            foreach (Element element in elements)
            {
                // Dictionary.Add throws ArgumentException on a repeated code. A duplicate
                // catalogue entry therefore stops construction here instead of quietly replacing
                // the first element with that code.
                _elementsDict.Add(element.Code, element);
                // Image caching is requested through AppData.Instance for every element while the
                // library is being constructed. Whatever CacheImage relies on must be ready before
                // the first access to ElementsLibrary.Instance, and an exception from it
                // propagates out of the constructor.
                AppData.Instance.CacheImage(element.Code);
            }
        }

        /// <summary>
        /// Zoek het corresponderende Element object met behulp van de CodeElement enum waarde
        /// </summary>
        public Element FindElement(ElementCode code)
        {
            // Returns null instead of throwing for a code that is not in the catalogue.
            // LoadDiscoveredElements relies on this to skip unknown numbers read from the file. A
            // hit costs two lookups: ContainsKey, then the indexer.
            return _elementsDict.ContainsKey(code) ? _elementsDict[code] : null;
        }

        /// <summary>
        /// Kijkt of het element al is ontdekt
        /// </summary>
        /// <param name="code">Element enum waarde</param>
        /// <returns></returns>
        public bool IsDiscovered(ElementCode code)
        {
            // True for the four basic elements and for anything in _discoveredElements, matched by
            // Code. Each call builds the combined list again, so checking many codes in a loop
            // costs a new list per code.
            return DiscoveredAndBasicElements.FindIndex(item => item.Code == code) != -1;
        }

        /// <summary>
        /// All elements that are already discovered by the user
        /// </summary>
        private List<Element> _discoveredElements = new List<Element>();

        /// <summary>
        /// Laad het Xml document met 'items' document element
        /// </summary>
        private XmlDocument LoadElementsXml(string path)
        {
            // With XmlResolver set to null, Load does not fetch external DTDs or entities
            // referenced by the file. The document is built from the file's own content only.
            var docItems = new XmlDocument { XmlResolver = null };
            // A missing file is created on disk as a side effect of loading. Even a read-only path
            // such as Initialize followed by LoadDiscoveredElements leaves a file behind.
            if (!File.Exists(path))
            {
                // The new document holds just an empty items root element. StoreDiscoveredElement
                // attaches item nodes to this root, and the target directory must already exist
                // for Save to succeed.
                XmlElement root = docItems.CreateElement("items");
                docItems.AppendChild(root);
                docItems.Save(path);
            }
            // Load re-parses the file from disk and replaces any root built above with the saved
            // one. Malformed XML, or a file with no root element, throws XmlException, which
            // reaches the caller uncaught.
            docItems.Load(path);
            return docItems;
        }

        /// <summary>
        /// Public, and it takes its own path. It can read any file without changing _filePath, so
        /// later saves still go to the path given to Initialize. The previous discovered list is
        /// replaced, not merged.
        /// </summary>
        public void LoadDiscoveredElements(string path)
        {
            XmlDocument docItems = LoadElementsXml(path);
            // The // axis matches item elements at any depth, not only direct children of the
            // items root, so nested item elements are read as well.
            XmlNodeList itemNodes = docItems.SelectNodes("//item");
            // If no node list comes back, the discovered list is reset to empty rather than
            // keeping stale entries. A document that simply has no item elements goes through the
            // loop path instead and also ends up empty.
            if (itemNodes == null)
            {
                _discoveredElements = new List<Element>();
                return;
            }
            // The list is replaced before parsing starts, with the node count as its capacity.
            // Entries with unknown codes are skipped, so the final Count can be lower than that
            // capacity.
            _discoveredElements = new List<Element>(itemNodes.Count);
            // Declared once outside the loop and reassigned for each node. Only a non-null lookup
            // result is kept.
            Element element;
            foreach (XmlNode node in itemNodes)
            {
                // Each item's text is parsed as a decimal integer and cast to ElementCode. The
                // cast does not check that the value names a defined member, which is why the null
                // test follows. Text that is not a number throws FormatException, and a value
                // beyond Int32 throws OverflowException. Either one ends the load with the list
                // only partly filled. Repeated numbers are not filtered, so the same element can
                // enter the list twice.
                element = FindElement((ElementCode)Convert.ToInt32(node.InnerText));
                if (element != null)
                    _discoveredElements.Add(element);
            }
        }

        /// <summary>
        /// Convenience wrapper for callers that do not track the file location themselves.
        /// </summary>
        public void DefaultSaveDiscoveredElements()
        {
            // Writes the current discovered list to the path stored by Initialize. Before
            // Initialize runs, that path is null.
            SaveDiscoveredElements(this._filePath);
        }

        /// <summary>
        /// Sla alle ontdekte/verkregen elementen op in een Xml document
        /// </summary>
        public void SaveDiscoveredElements(string filePath)
        {
            // The old file is deleted first, so LoadElementsXml creates a fresh document with an
            // empty root. The whole list is then written anew instead of merged with what the file
            // held. Between this delete and the final Save, the file holds either nothing or just
            // the empty root.
            if (File.Exists(filePath))
                File.Delete(filePath);
            // Because the file was just removed, this always takes the creation branch and returns
            // a document whose root has no item children.
            XmlDocument docItems = LoadElementsXml(filePath);
            // Items are written in list order, one item element per discovered element. Basic
            // elements are never written, because they are never in _discoveredElements. Example:
            // a list holding steam and lava yields two item elements, each containing that
            // element's integer code.
            foreach (Element element in _discoveredElements)
            {
                StoreDiscoveredElement(docItems, element);
            }
            // One save at the end. StoreDiscoveredElement changes only the in-memory document, so
            // nothing reaches disk until this line.
            docItems.Save(filePath);
        }

        /// <summary>
        /// Verwijder geheugen van alle ontdekte elementen
        /// </summary>
        public void ClearDiscoveredElements()
        {
            // Empties the in-memory list. Basic elements still count as discovered, because they
            // are derived from the catalogue rather than stored.
            this._discoveredElements.Clear();
            // Rewrites the file at once so that it holds only an empty items root, keeping disk
            // and memory in step. This uses the path stored by Initialize.
            SaveDiscoveredElements(this._filePath); 
        }

        /// <summary>
        /// Zet specifieke element op in Xml document (niet opslaan onder dezelfde naam, wegens veel overhead)
        /// </summary>
        /// <param name="doc">XmlDocument module</param>
        /// <param name="element">Element dat moet worden onthouden als 'ontdekt'</param>
        private void StoreDiscoveredElement(XmlDocument doc, Element element)
        {
            // The element's numeric enum value is stored rather than its name. That is the format
            // LoadDiscoveredElements reads back with Convert.ToInt32.
            XmlElement node = doc.CreateElement("item");
            // The int cast comes before ToString so the text is the number, not the enum member
            // name. Example: a code with value 7 is written as the text 7.
            node.InnerText = ((int)element.Code).ToString();
            // LoadElementsXml normally returns a document with a root, so this branch runs. With
            // no root, the node would be created but never attached, and the element would go
            // unrecorded without any error.
            if (doc.DocumentElement != null)
                doc.DocumentElement.AppendChild(node);
        }

        /// <summary>
        /// Zet nieuw ontdekt element op in geheugen en ontdekt elementenlijst
        /// </summary>
        /// <param name="element">Element resultaat van een combinatie van andere elementen</param>
        /// <returns>De status van de bewerking: Ontdekt (true) of al eerder ontdekt (false)</returns>
        public bool AddDiscoveredElement(Element element)
        {
            // Element is al in de list
            if (_discoveredElements.FindIndex(item => item.Code == element.Code) != -1) 
                return false;
            // Reads the current file from disk instead of rebuilding it from memory. Items already
            // in the file, including any the in-memory list lacks, are kept, and exactly one item
            // is appended. The check above compares only by Code against _discoveredElements.
            XmlDocument docItems = LoadElementsXml(_filePath);
            StoreDiscoveredElement(docItems, element);
            // The file is saved before the in-memory add. If loading or saving throws, the element
            // is not added and the method never returns true, so memory does not claim a discovery
            // that was not written.
            docItems.Save(_filePath);
            // Appended at the end, so DiscoveredAndBasicElements lists discoveries in the order
            // they were made.
            _discoveredElements.Add(element);
            // True tells the caller this was a new discovery. The early exit above returns false
            // for an element already in the list.
            return true;
        }
    }
}
