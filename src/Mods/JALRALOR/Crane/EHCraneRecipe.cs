/*
 * Registers a recipe family at the Christmas set that trades 50 Christmas tokens for one tech-tree
 * crane, with no experience and zero labor calories.
 */
using Eco.Gameplay.Components;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;
using Eco.Shared.Math;
using Eco.Shared.Serialization;
using Eco.World.Blocks;
using System.Collections.Generic;
using Eco.Core.Items;
using Eco.Gameplay.Systems.Tooltip;

namespace Eco.Mods.JalraLor
{
    public class EHCraneRecipe : RecipeFamily
    {
        public EHCraneRecipe()
        {
            this.Initialize(Localizer.DoStr("Crane"), typeof(EHCraneRecipe));

            var recipe = new List<Recipe>
        {
            new Recipe(
                "Crane",
                Localizer.DoStr("Crane"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(ChristmasGiftItem), 50, true),
                },
                new CraftingElement[]
                {
                    new CraftingElement<TechTree.CraneItem>()
                })
        };
            this.Recipes = recipe;
            this.ExperienceOnCraft = 0;
            // Labor starts at zero calories; this overload also ties the value to IndustrySkill,
            // this recipe type and its UI link.
            this.LaborInCalories = CreateLaborInCaloriesValue(0, typeof(TechTree.IndustrySkill), typeof(EHCraneRecipe), this.UILink());
            // A base of 10 craft minutes, with IndustrySkill and two Industry speed talent types
            // passed as the types this value depends on.
            this.CraftMinutes = CreateCraftTimeValue(typeof(EHCraneRecipe), this.UILink(), 10, typeof(TechTree.IndustrySkill), typeof(TechTree.IndustryFocusedSpeedTalent), typeof(TechTree.IndustryParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Crane"), typeof(EHCraneRecipe));

            // Makes the recipe available at ChristmasSetObject through its crafting component.
            CraftingComponent.AddRecipe(typeof(ChristmasSetObject), this);
        }
    }
}
